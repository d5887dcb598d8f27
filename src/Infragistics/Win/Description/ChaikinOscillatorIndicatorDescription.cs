/*
 * Describes a ChaikinOscillatorIndicator as a StrategyBasedIndicatorDescription plus two integer
 * periods. Each setter stores its value and reports the Pascal-case property name through
 * MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class ChaikinOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Both periods are 0 until assigned, and nothing here checks their sign or which one is
        /// larger.
        /// </summary>
        private int _shortPeriod;
        private int _longPeriod;

        /// <summary>
        /// Overrides the base Type, so an instance reports "ChaikinOscillatorIndicator", the key
        /// its metadata class registers under.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ChaikinOscillatorIndicator";
            }
        }

        public ChaikinOscillatorIndicatorDescription()
        {

        }
        
        [ClientName("shortPeriod")]
        public int ShortPeriod
        {
            get
            {
                return _shortPeriod;
            }
            // There is no equality check, so every assignment calls MarkDirty.
            set
            {
                _shortPeriod = value;
                this.MarkDirty("ShortPeriod");
            }
        }

        [ClientName("longPeriod")]
        public int LongPeriod
        {
            get
            {
                return _longPeriod;
            }
            set
            {
                _longPeriod = value;
                this.MarkDirty("LongPeriod");
            }
        }
    }
}
