namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>The sorts or groupings of a data source.</summary>
    public class SortDescriptionCollection : SyncableCollection<SortDescription>
    {
    }
}
