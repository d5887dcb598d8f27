namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>A data provider that loads its rows a page at a time.</summary>
    public interface IDataSourceVirtualDataProvider : IDataSourceDataProvider
    {
        /// <summary>The number of rows a page should hold.</summary>
        int PageSizeRequested { get; set; }

        /// <summary>Called with each page the provider loads.</summary>
        DataSourcePageLoadedCallback PageLoaded { get; set; }

        /// <summary>Asks the provider to load a page.</summary>
        void AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority);

        /// <summary>Withdraws the request for a page.</summary>
        void RemovePageRequest(int pageIndex);
    }
}
