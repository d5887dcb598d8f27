namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>A data provider that holds all its rows in memory.</summary>
    public interface IDataSourceLocalDataProvider : IDataSourceDataProvider, IDataSourceSupportsIndexedAccess
    {
    }
}
