namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>What a data provider tells of the changes to its rows.</summary>
    public interface IDataSourceDataProviderUpdateNotifier : ISupportsDataChangeNotifications
    {
    }
}
