/*
 * Describes the filter dialog's view model as plain settable data: a property type string, a
 * top-level OR flag, a maximum grouping level count and an array of row descriptions. Each setter
 * stores the value as given, with no validation or copy, and then passes the property name to
 * MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GridFilterDialogViewModelDescription :  Description 
    {
        public virtual string Type
        {
            get { return "GridFilterDialogViewModel"; }
        }

        public GridFilterDialogViewModelDescription()
        {
        }

        private string _propertyType;
        /// <summary>
        /// Gets or sets PropertyType.
        /// </summary>
        [ClientName("propertyType")]
        public string PropertyType
        {
            get
            {
                return this._propertyType;
            }
            set
            {
                this._propertyType = value;
                this.MarkDirty("PropertyType");
            }
        }

        /// <summary>
        /// False until set, since the field has no initializer here. The metadata tags it Boolean.
        /// </summary>
        private bool _isTopLevelOr;
        /// <summary>
        /// Gets or sets IsTopLevelOr.
        /// </summary>
        [ClientName("isTopLevelOr")]
        public bool IsTopLevelOr
        {
            get
            {
                return this._isTopLevelOr;
            }
            set
            {
                this._isTopLevelOr = value;
                this.MarkDirty("IsTopLevelOr");
            }
        }

        /// <summary>
        /// 0 until set, and tagged Number:int in the metadata. No range is enforced in this setter.
        /// </summary>
        private int _maxGroupingLevels;
        /// <summary>
        /// Gets or sets MaxGroupingLevels.
        /// </summary>
        [ClientName("maxGroupingLevels")]
        public int MaxGroupingLevels
        {
            get
            {
                return this._maxGroupingLevels;
            }
            set
            {
                this._maxGroupingLevels = value;
                this.MarkDirty("MaxGroupingLevels");
            }
        }

        /// <summary>
        /// Stored as an array, while the metadata describes it as a collection whose items are
        /// GridFilterDialogViewModelRowDescription. Null stays null.
        /// </summary>
        private GridFilterDialogViewModelRowDescription[] _rows;
        /// <summary>
        /// Gets or sets Rows.
        /// </summary>
        [ClientName("rows")]
        public GridFilterDialogViewModelRowDescription[] Rows
        {
            get
            {
                return this._rows;
            }
            set
            {
                this._rows = value;
                // Assigning the same array again still marks Rows dirty. Changing an element
                // inside the array does not pass through this setter, so it does not call
                // MarkDirty.
                this.MarkDirty("Rows");
            }
        }

    }
}
