namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>What a data source tells its consumer of the changes to its rows.</summary>
    public interface IDataSourceUpdateNotifier : ISupportsDataChangeNotifications
    {
        /// <summary>The rows from startIndex to endIndex became real.</summary>
        void RangeActualized(int startIndex, int endIndex);
    }
}
