/*
 * Describes a ColumnExchanger with a single integer target index. The setter stores the value and
 * calls MarkDirty with "TargetIndex".
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class ColumnExchangerDescription : Description
    {
        /// <summary>
        /// 0 until set, and no range or sign check is made here.
        /// </summary>
        private int _targetIndex;

        public virtual string Type
        {
            get
            {
                return "ColumnExchanger";
            }
        }

        public ColumnExchangerDescription()
        {

        }
        
        [ClientName("targetIndex")]
        public int TargetIndex
        {
            get
            {
                return _targetIndex;
            }
            set
            {
                _targetIndex = value;
                this.MarkDirty("TargetIndex");
            }
        }
    }
}
