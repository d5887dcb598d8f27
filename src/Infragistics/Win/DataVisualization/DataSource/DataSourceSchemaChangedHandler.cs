namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>Handles the change of a data source's schema.</summary>
    public delegate void DataSourceSchemaChangedHandler(object sender, DataSourceSchemaChangedEventArgs args);
}
