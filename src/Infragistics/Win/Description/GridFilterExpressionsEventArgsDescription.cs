/*
 * Describes the arguments of the grid filter-expressions event: one array of
 * FilterExpressionDescription items, stored as given and reported to MarkDirty by name when set.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    /// <summary>
    /// Provides data for the GridFilterExpressions event of the XamDataGrid.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GridFilterExpressionsEventArgsDescription :  Description 
    {
        public virtual string Type
        {
            get { return "GridFilterExpressionsEventArgs"; }
        }

        public GridFilterExpressionsEventArgsDescription()
        {
        }

        /// <summary>
        /// Null until set. The setter keeps the caller's array, so later changes to its elements do
        /// not call MarkDirty.
        /// </summary>
        private FilterExpressionDescription[] _filterExpressions;
        /// <summary>
        /// Gets or sets FilterExpressions.
        /// </summary>
        [ClientName("filterExpressions")]
        public FilterExpressionDescription[] FilterExpressions
        {
            get
            {
                return this._filterExpressions;
            }
            set
            {
                this._filterExpressions = value;
                this.MarkDirty("FilterExpressions");
            }
        }

    }
}
