/*
 * Describes a ChaikinVolatilityIndicator as a StrategyBasedIndicatorDescription with one integer
 * Period. The setter stores the value and reports "Period" to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class ChaikinVolatilityIndicatorDescription : StrategyBasedIndicatorDescription
    {
        private int _period;

        /// <summary>
        /// Returns the key that ChaikinVolatilityIndicatorDescriptionMetadata registers under.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ChaikinVolatilityIndicator";
            }
        }

        public ChaikinVolatilityIndicatorDescription()
        {

        }
        
        /// <summary>
        /// Period is 0 until set, and no range check is made.
        /// </summary>
        [ClientName("period")]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                this.MarkDirty("Period");
            }
        }
    }
}
