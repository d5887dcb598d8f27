namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>A data source that knows how many rows it has.</summary>
    public interface IDataSourceSupportsCount
    {
        /// <summary>The number of rows.</summary>
        int ActualCount { get; }
    }
}
