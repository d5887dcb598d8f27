/*
 * Describes a date-time cell as a set of properties and registers that description with a
 * TypeDescriptionContext. Each setter of DateTimeCellInfoDescription stores its value and passes
 * the property name to MarkDirty. DateTimeCellInfoDescriptionMetadata builds, once, a static
 * dictionary that maps those names to type-descriptor strings. Register then gives the context
 * both a factory and that dictionary under the key "DateTimeCellInfo".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class DateTimeCellInfoDescription : CellInfoDescription
    {
		private System.DateTime _dateTimeValue;
		private string _formatOverrideRef;
		private string _dateTimeFormat;
		private bool _isOffsetValue;
		/// <summary>
		/// Returns the same key that Register uses for the factory and the metadata.
		/// </summary>
		public override string Type { get { return "DateTimeCellInfo"; } }
        public DateTimeCellInfoDescription() 
        { 
        }
		[ClientName("dateTimeValue")]
		public System.DateTime DateTimeValue { get { return this._dateTimeValue; } set { this._dateTimeValue = value; this.MarkDirty("DateTimeValue"); } }
		[ClientName("formatOverrideRef")]
		public string FormatOverrideRef { get { return this._formatOverrideRef; } set { this._formatOverrideRef = value; this.MarkDirty("FormatOverrideRef"); } }
		[ClientName("dateTimeFormat")]
		public string DateTimeFormat { get { return this._dateTimeFormat; } set { this._dateTimeFormat = value; this.MarkDirty("DateTimeFormat"); } }
		[ClientName("isOffsetValue")]
		public bool IsOffsetValue { get { return this._isOffsetValue; } set { this._isOffsetValue = value; this.MarkDirty("IsOffsetValue"); } }
    }

    public class DateTimeCellInfoDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call and reused after it, so the fill sees only the
        /// context passed on that first call.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                DateTimeCellInfoDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key set below replaces a base entry of the same
            // name, because the indexer overwrites.
            CellInfoDescriptionMetadata.FillMetadata(context, metadata);
			metadata["DateTimeValue"] = "Date";
			metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
			metadata["DateTimeFormat"] = "ExportedType:string:DateTimeFormats";
			metadata["IsOffsetValue"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run before context.Register, or _metadata would still be null on
            // the first call. Later calls skip the fill and register the same dictionary instance
            // again.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DateTimeCellInfo", () => { return new DateTimeCellInfoDescription(); });
            context.Register("DateTimeCellInfo", _metadata);
        }
    }
}
