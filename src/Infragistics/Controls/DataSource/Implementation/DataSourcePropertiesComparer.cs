using System.Collections;
using System.ComponentModel;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>Compares a row with a key, property by property, reading the row's values through its data source.</summary>
    class DataSourcePropertiesComparer
    {
        #region Members

        private readonly string[] _propertyNames;
        private readonly ListSortDirection[] _sortDirections;
        private readonly bool[] _comparables;
        private readonly BaseDataSource _dataSource;

        #endregion // Members

        #region Constructor

        /// <summary>
        /// Creates a comparer over the named properties; comparables tells which of them are IComparable, and may be
        /// null while that is not known.
        /// </summary>
        public DataSourcePropertiesComparer(string[] propertyNames, ListSortDirection[] sortDirections, bool[] comparables, BaseDataSource dataSource)
        {
            this._propertyNames = propertyNames;
            this._sortDirections = sortDirections;
            this._comparables = comparables;
            this._dataSource = dataSource;
        }

        #endregion // Constructor

        #region CompareToKey

        /// <summary>Compares a row's values with a key's; 0 when they are equal.</summary>
        public int CompareToKey(object item, object[] key)
        {
            // The first property whose values differ decides the result, and later properties are
            // not read. With no properties, every row matches.
            for (int i = 0; i < this._propertyNames.Length; i++)
            {
                object value = this._dataSource.GetItemProperty(item, this._propertyNames[i]);
                int result;
                // When _comparables is null, or either value is null, the values are only tested
                // for equality.
                if (this._comparables != null && this._comparables[i] && value != null && key[i] != null)
                {
                    result = Comparer.Default.Compare(value, key[i]);
                }
                else
                {
                    // Values that cannot be ordered are either equal or not. Any difference counts
                    // as the row sorting after the key, so the result is 1, or -1 when the
                    // property is descending.
                    result = object.Equals(value, key[i]) ? 0 : 1;
                }
                if (result != 0)
                {
                    return this._sortDirections[i] == ListSortDirection.Descending ? -result : result;
                }
            }
            return 0;
        }

        #endregion // CompareToKey
    }
}
