/*
 * Describes a column comparison filter condition as a ColumnFilterConditionDescription with three
 * added values: an operator name, a value reference and a case-sensitivity flag. Each setter
 * stores its value and calls MarkDirty with the Pascal-case property name.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class ColumnComparisonFilterConditionDescription : ColumnFilterConditionDescription
    {
        /// <summary>
        /// Operator is kept as a string; the metadata types it as an exported
        /// ColumnComparisonConditionOperatorType carried as a string.
        /// </summary>
        private string _operator;
        private string _valueRef;
        private bool _isCaseSensitive;

        /// <summary>
        /// Overrides the base "ColumnFilterCondition" so an instance reports the key of its own
        /// metadata class.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ColumnComparisonFilterCondition";
            }
        }

        public ColumnComparisonFilterConditionDescription()
        {

        }
        
        [ClientName("operator")]
        public string Operator
        {
            get
            {
                return _operator;
            }
            set
            {
                _operator = value;
                this.MarkDirty("Operator");
            }
        }

        /// <summary>
        /// A DataRef in the metadata, whose w: and wf: entries both name Value.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef
        {
            get
            {
                return _valueRef;
            }
            set
            {
                _valueRef = value;
                this.MarkDirty("ValueRef");
            }
        }

        /// <summary>
        /// False until set, since it is a plain bool.
        /// </summary>
        [ClientName("isCaseSensitive")]
        public bool IsCaseSensitive
        {
            get
            {
                return _isCaseSensitive;
            }
            set
            {
                _isCaseSensitive = value;
                this.MarkDirty("IsCaseSensitive");
            }
        }
    }
}
