namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>A source of rows that a grid or chart binds to.</summary>
    public interface IDataSource
    {
    }
}
