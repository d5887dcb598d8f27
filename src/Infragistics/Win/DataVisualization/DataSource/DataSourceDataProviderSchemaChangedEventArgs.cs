using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>The new schema and count of a data provider.</summary>
    public class DataSourceDataProviderSchemaChangedEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>Creates the arguments.</summary>
        public DataSourceDataProviderSchemaChangedEventArgs(IDataSourceSchema schema, int count)
        {
            // Both values are stored as given, with no checks, so a null schema passes through.
            // Neither value can change once the constructor returns.
            this.Schema = schema;
            this.Count = count;
        }

        #endregion // Constructor

        #region Properties

        /// <summary>The new schema.</summary>
        public IDataSourceSchema Schema { get; private set; }

        /// <summary>The new number of rows.</summary>
        public int Count { get; private set; }

        #endregion // Properties
    }
}
