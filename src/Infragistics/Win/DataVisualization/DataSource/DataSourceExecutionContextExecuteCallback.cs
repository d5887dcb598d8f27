namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>An action that an execution context runs.</summary>
    public delegate void DataSourceExecutionContextExecuteCallback();
}
