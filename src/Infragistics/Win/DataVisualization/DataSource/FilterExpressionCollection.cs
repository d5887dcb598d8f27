namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>The filters of a data source, passed on to its provider.</summary>
    public class FilterExpressionCollection : SyncableCollection<object>
    {
    }
}
