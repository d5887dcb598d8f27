/*
 * Describes the arguments of the grid filter dialog's opening event: a filter condition and a
 * property type string. Each is stored in a private field whose setter passes the property name to
 * MarkDirty after the assignment.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    /// <summary>
    /// Provides data for the GridFilterDialogOpening event of the XamDataGrid.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GridFilterDialogOpeningEventArgsDescription :  Description 
    {
        public virtual string Type
        {
            get { return "GridFilterDialogOpeningEventArgs"; }
        }

        public GridFilterDialogOpeningEventArgsDescription()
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
                // MarkDirty receives the C# property name Filter, not the client name filter given
                // by ClientName.
                this.MarkDirty("Filter");
            }
        }

        /// <summary>
        /// Held as a plain string. The metadata tags it
        /// ExportedType:string:DataSourceSchemaPropertyType, so the value is carried as text rather
        /// than as an enum value.
        /// </summary>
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
                // Called on every set with no check that the value changed, including when null is
                // assigned.
                this.MarkDirty("PropertyType");
            }
        }

    }
}
