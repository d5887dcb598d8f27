/*
 * Describes the arguments of the grid filter dialog's filter-change event as a description object.
 * Its only data is one ColumnFilterConditionDescription, and setting it passes the property name
 * to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    /// <summary>
    /// Provides data for the GridFilterDialogFilterChange event of the XamDataGrid.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GridFilterDialogFilterChangeEventArgsDescription :  Description 
    {
        /// <summary>
        /// Returns the fixed name that the matching metadata class also uses to register this
        /// type's factory and property map.
        /// </summary>
        public virtual string Type
        {
            get { return "GridFilterDialogFilterChangeEventArgs"; }
        }

        public GridFilterDialogFilterChangeEventArgsDescription()
        {
        }

        private ColumnFilterConditionDescription _filter;
        /// <summary>
        /// Gets or sets Filter.
        /// </summary>
        [ClientName("filter")]
        public ColumnFilterConditionDescription Filter
        {
            get
            {
                return this._filter;
            }
            set
            {
                this._filter = value;
                // Runs after the field is assigned and on every set, even when the new value
                // equals the old one or is null, since there is no equality check.
                this.MarkDirty("Filter");
            }
        }

    }
}
