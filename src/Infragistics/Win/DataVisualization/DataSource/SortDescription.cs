using System.ComponentModel;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>Sorts or groups rows by a property.</summary>
    public class SortDescription
    {
        #region Constructor

        /// <summary>Creates a sort by a property in a direction.</summary>
        public SortDescription(string propertyName, ListSortDirection direction)
        {
            // Neither argument is checked. The instance cannot change once built, so to alter a
            // sort or grouping, replace the item in its collection.
            this.PropertyName = propertyName;
            this.Direction = direction;
        }

        #endregion // Constructor

        #region Properties

        /// <summary>The property the rows are sorted by.</summary>
        public string PropertyName { get; private set; }

        /// <summary>The direction of the sort.</summary>
        public ListSortDirection Direction { get; private set; }

        #endregion // Properties
    }
}
