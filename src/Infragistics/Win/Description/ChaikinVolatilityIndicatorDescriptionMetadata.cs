/*
 * Registers the ChaikinVolatilityIndicator description, in two parts: a factory delegate that
 * creates ChaikinVolatilityIndicatorDescription, and a descriptor table. The table is filled once
 * into a static dictionary and handed to context.Register on each call.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class ChaikinVolatilityIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills only while the static field is null, so a second Register call reuses the finished
        /// table.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                ChaikinVolatilityIndicatorDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Merges the StrategyBasedIndicator entries before adding Period, so the registered
            // table also holds the base keys.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
            metadata["Period"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each call to the delegate returns a new, unset instance.
            context.RegisterDescriptionConstructor("ChaikinVolatilityIndicator", () =>
            {
                return new ChaikinVolatilityIndicatorDescription();
            });
            context.Register("ChaikinVolatilityIndicator", _metadata);
        }
    }
}
