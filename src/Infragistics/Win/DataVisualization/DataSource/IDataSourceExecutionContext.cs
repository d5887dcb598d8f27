namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>Runs the data source's work on the thread of its consumer.</summary>
    public interface IDataSourceExecutionContext
    {
        /// <summary>Runs an action now, on the consumer's thread.</summary>
        void Execute(DataSourceExecutionContextExecuteCallback callback);

        /// <summary>Queues an action to run later, on the consumer's thread.</summary>
        void EnqueueAction(DataSourceExecutionContextExecuteCallback callback);
    }
}
