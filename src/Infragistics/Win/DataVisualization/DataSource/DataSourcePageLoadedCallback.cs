namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>Called when a virtual data provider has loaded a page.</summary>
    public delegate void DataSourcePageLoadedCallback(IDataSourcePage page, int currentFullCount, int actualPageSize);
}
