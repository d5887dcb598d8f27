using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>A virtual data source that wraps this one and supplies its data provider.</summary>
    internal interface IExternalVirtualDataSource
    {
        /// <summary>Drops the pages the wrapper has cached.</summary>
        void ResetCache();

        /// <summary>Returns the data provider to use.</summary>
        IDataSourceVirtualDataProvider ResolveDataProvider();
    }
}
