using System.Collections.Generic;
using Infragistics.Win.DataVisualization.DataSource;

namespace Fensarix.Win.Example
{
	/// <summary>The caller's execution context: queued actions run when the caller's loop gets to them.</summary>
	internal class QueuedExecutionContext : IDataSourceExecutionContext
	{
		private readonly Queue<DataSourceExecutionContextExecuteCallback> _queue = new Queue<DataSourceExecutionContextExecuteCallback>();

		public void Execute(DataSourceExecutionContextExecuteCallback callback)
		{
			callback();
		}

		public void EnqueueAction(DataSourceExecutionContextExecuteCallback callback)
		{
			this._queue.Enqueue(callback);
		}

		public void RunQueued()
		{
			while (this._queue.Count > 0)
			{
				this._queue.Dequeue()();
			}
		}
	}
}
