namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>A data source whose rows are read by index.</summary>
    public interface IDataSourceSupportsIndexedAccess
    {
        /// <summary>Returns the row at an index.</summary>
        object GetItemAtIndex(int index);
    }
}
