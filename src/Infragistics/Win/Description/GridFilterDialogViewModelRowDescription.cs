/*
 * Describes one condition row of the filter dialog view model. It holds arrays of operator types
 * and operator names, the current operator, an int array named OperandNumber, and two string
 * references for operands. Every property stores the value as given in a private field and then
 * passes its C# name to MarkDirty. Arrays are kept by reference, so later edits to their elements
 * bypass the setters.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GridFilterDialogViewModelRowDescription :  Description 
    {
        public virtual string Type
        {
            get { return "GridFilterDialogViewModelRow"; }
        }

        public GridFilterDialogViewModelRowDescription()
        {
        }

        /// <summary>
        /// The metadata tags this Array:string:ColumnComparisonConditionOperatorType, so the
        /// strings are held as text with that type name attached. Operators, by contrast, is a
        /// plain string array.
        /// </summary>
        private string[] _operatorTypes;
        /// <summary>
        /// Gets or sets OperatorTypes.
        /// </summary>
        [ClientName("operatorTypes")]
        public string[] OperatorTypes
        {
            get
            {
                return this._operatorTypes;
            }
            set
            {
                this._operatorTypes = value;
                this.MarkDirty("OperatorTypes");
            }
        }

        private string[] _operators;
        /// <summary>
        /// Gets or sets Operators.
        /// </summary>
        [ClientName("operators")]
        public string[] Operators
        {
            get
            {
                return this._operators;
            }
            set
            {
                this._operators = value;
                this.MarkDirty("Operators");
            }
        }

        /// <summary>
        /// Stored as any string. Nothing here checks that it appears in Operators.
        /// </summary>
        private string _currentOperator;
        /// <summary>
        /// Gets or sets CurrentOperator.
        /// </summary>
        [ClientName("currentOperator")]
        public string CurrentOperator
        {
            get
            {
                return this._currentOperator;
            }
            set
            {
                this._currentOperator = value;
                this.MarkDirty("CurrentOperator");
            }
        }

        /// <summary>
        /// Typed Array:int in the metadata, and null until set.
        /// </summary>
        private int[] _operandNumber;
        /// <summary>
        /// Gets or sets OperandNumber.
        /// </summary>
        [ClientName("operandNumber")]
        public int[] OperandNumber
        {
            get
            {
                return this._operandNumber;
            }
            set
            {
                this._operandNumber = value;
                this.MarkDirty("OperandNumber");
            }
        }

        /// <summary>
        /// Holds a reference string rather than a value. The metadata tags it DataRef with Operand1
        /// in its parenthesized prefix, and Operand2Ref follows the same pattern with Operand2.
        /// </summary>
        private string _operand1Ref;
        /// <summary>
        /// Gets or sets Operand1Ref.
        /// </summary>
        [ClientName("operand1Ref")]
        public string Operand1Ref
        {
            get
            {
                return this._operand1Ref;
            }
            set
            {
                this._operand1Ref = value;
                this.MarkDirty("Operand1Ref");
            }
        }

        /// <summary>
        /// Independent of Operand1Ref: either can be null while the other is set.
        /// </summary>
        private string _operand2Ref;
        /// <summary>
        /// Gets or sets Operand2Ref.
        /// </summary>
        [ClientName("operand2Ref")]
        public string Operand2Ref
        {
            get
            {
                return this._operand2Ref;
            }
            set
            {
                this._operand2Ref = value;
                // Called even when the same reference string is assigned again.
                this.MarkDirty("Operand2Ref");
            }
        }

    }
}
