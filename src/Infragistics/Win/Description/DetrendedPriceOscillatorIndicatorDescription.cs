/*
 * Describes a detrended price oscillator indicator, which adds a Period to the strategy-based
 * indicator description, and registers it under "DetrendedPriceOscillatorIndicator". The Period
 * setter stores the value and passes "Period" to MarkDirty. The metadata class fills a static
 * dictionary once, first with the base indicator entries and then with "Period", and gives the
 * context a factory plus that dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class DetrendedPriceOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
		private int _period;
		public override string Type { get { return "DetrendedPriceOscillatorIndicator"; } }
        public DetrendedPriceOscillatorIndicatorDescription() 
        { 
        }
		/// <summary>
		/// An int with no range check, so zero or negative values are stored as given.
		/// </summary>
		[ClientName("period")]
		public int Period { get { return this._period; } set { this._period = value; this.MarkDirty("Period"); } }
    }
    public class DetrendedPriceOscillatorIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                DetrendedPriceOscillatorIndicatorDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // The base entries are written first, so the "Period" entry below overwrites any base
            // key of the same name.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Period"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Fills the cache on the first call only. Repeated calls register the same factory key
            // and dictionary again.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DetrendedPriceOscillatorIndicator", () => { return new DetrendedPriceOscillatorIndicatorDescription(); });
            context.Register("DetrendedPriceOscillatorIndicator", _metadata);
        }
    }
}
