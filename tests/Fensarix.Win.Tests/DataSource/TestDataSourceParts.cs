/*
 * Provides the test doubles that the data source tests share. They are a row type, an execution
 * context that holds queued work until the test drains it, and a notifier that records each call
 * as text. There is also a page provider that holds rows and loads requested pages only when the
 * test calls Serve, or at once when AnswersAtOnce is set. Loaded pages read through the provider,
 * and the group and wrapping types let a virtual data source group those rows. Tests compare the
 * recorded strings as whole sequences, so their exact text matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Win.DataVisualization.DataSource;
using Xunit;

namespace Fensarix.Win.Tests.DataSource
{
	/// <summary>A row of the tests' data.</summary>
	public class Customer
	{
		public int Id { get; set; }
		public string Name { get; set; }
	}

	/// <summary>Runs Execute at once and queues EnqueueAction until RunQueued, as a UI thread would.</summary>
	public class QueuedExecutionContext : IDataSourceExecutionContext
	{
		/// <summary>
		/// Queued callbacks wait here in arrival order until RunQueued.
		/// </summary>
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
			// A callback may queue further work, so Count is checked on every pass. The counter
			// fails the test after 2000 callbacks instead of looping without end.
			for (int run = 0; this._queue.Count > 0; run++)
			{
				Assert.True(run < 2000, "The queue does not drain.");
				this._queue.Dequeue()();
			}
		}
	}

	/// <summary>Records what a data source tells its consumer.</summary>
	public class RecordingUpdateNotifier : IDataSourceUpdateNotifier
	{
		public readonly List<string> Calls = new List<string>();

		public void RangeActualized(int startIndex, int endIndex)
		{
			this.Calls.Add("range " + startIndex + "-" + endIndex);
		}

		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			this.Calls.Add("set " + index);
		}

		public void NotifyClearItems()
		{
			this.Calls.Add("clear");
		}

		public void NotifyInsertItem(int index, object newItem)
		{
			this.Calls.Add("insert " + index);
		}

		public void NotifyRemoveItem(int index, object oldItem)
		{
			this.Calls.Add("remove " + index);
		}
	}

	public class CustomerSchema : IDataSourceSchema
	{
		/// <summary>
		/// Both arrays are built anew on each read, while the provider hands out one instance of
		/// this schema.
		/// </summary>
		public string[] PropertyNames { get { return new[] { "Id", "Name" }; } }
		public string[] PrimaryKey { get { return new[] { "Id" }; } }
	}

	/// <summary>A page loader that serves pages of a list when the test says so.</summary>
	public class CustomerPageProvider : IDataSourceVirtualDataProvider
	{
		/// <summary>
		/// The provider's whole data. Pages are sliced from it and the Notify methods change it
		/// directly, so tests can index it to compare rows.
		/// </summary>
		public readonly List<Customer> Customers;
		/// <summary>
		/// Page indexes waiting for Serve, in request order and without duplicates.
		/// </summary>
		public readonly List<int> Requested = new List<int>();
		public bool AnswersAtOnce;
		/// <summary>
		/// Handed to the data source by every page as its group information.
		/// </summary>
		public ISectionInformation[] Groups;
		private readonly IDataSourceSchema _schema = new CustomerSchema();

		public CustomerPageProvider(int count)
		{
			this.Customers = Enumerable.Range(0, count).Select(i => new Customer { Id = i, Name = "Customer " + i }).ToList();
		}

		public IDataSourceExecutionContext ExecutionContext { get; set; }
		public bool DeferAutoRefresh { get; set; }
		public string[] PropertiesRequested { get; set; }
		public IDataSourceDataProviderUpdateNotifier UpdateNotifier { get; set; }
		public bool NotifyUsingSourceIndexes { get { return false; } }
		public SortDescriptionCollection SortDescriptions { get; } = new SortDescriptionCollection();
		public SortDescriptionCollection GroupDescriptions { get; } = new SortDescriptionCollection();
		public FilterExpressionCollection FilterExpressions { get; } = new FilterExpressionCollection();
		/// <summary>
		/// The count follows the list, so it already reflects a Notify change when the data source
		/// is told.
		/// </summary>
		public int ActualCount { get { return this.Customers.Count; } }
		public IDataSourceSchema ActualSchema { get { return this._schema; } }
		/// <summary>
		/// With both lookups reported unsupported, the tests expect the data source to answer
		/// IndexOfItem and IndexOfKey from its loaded rows.
		/// </summary>
		public bool IsItemIndexLookupSupported { get { return false; } }
		public bool IsKeyIndexLookupSupported { get { return false; } }
		public int PageSizeRequested { get; set; }
		public DataSourcePageLoadedCallback PageLoaded { get; set; }
		public event EventHandler<DataSourceDataProviderSchemaChangedEventArgs> SchemaChanged;

		public void RaiseSchemaChanged()
		{
			// The event is invoked directly, so a subscriber must exist. The args carry the single
			// schema and the current count.
			this.SchemaChanged(this, new DataSourceDataProviderSchemaChangedEventArgs(this._schema, this.ActualCount));
		}

		public object GetItemValue(object item, string valueName)
		{
			Customer customer = (Customer)item;
			return valueName == "Id" ? (object)customer.Id : customer.Name;
		}

		public int IndexOfItem(object item) { return -1; }
		public int IndexOfKey(object[] key) { return -1; }
		public DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath) { return DataSourceSchemaPropertyType.ObjectValue; }
		public void QueueAutoRefresh() { }
		public void FlushAutoRefresh() { }
		public void Refresh() { }

		public void AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority)
		{
			if (!this.Requested.Contains(pageIndex))
			{
				this.Requested.Add(pageIndex);
			}
			// Serving here delivers every waiting page, not only the one just requested.
			if (this.AnswersAtOnce)
			{
				this.Serve();
			}
		}

		public void RemovePageRequest(int pageIndex)
		{
			this.Requested.Remove(pageIndex);
		}

		/// <summary>Loads every requested page and hands it to the data source.</summary>
		public void Serve()
		{
			// Loops over a copy because each page leaves Requested as it is served. With
			// PageSizeRequested 10, page 3 takes rows 30–39, of which a 35-row list has only
			// 30–34.
			foreach (int pageIndex in this.Requested.ToArray())
			{
				this.Requested.Remove(pageIndex);
				List<Customer> rows = this.Customers.Skip(pageIndex * this.PageSizeRequested).Take(this.PageSizeRequested).ToList();
				// PageLoaded must already have been set by the data source; each page goes with
				// the current count and page size.
				this.PageLoaded(new CustomerPage(pageIndex, rows, this), this.ActualCount, this.PageSizeRequested);
			}
		}

		public void NotifyInsertItem(int index, object newItem)
		{
			// The list changes before the data source's UpdateNotifier is called, so the count it
			// reads already includes the insert.
			this.Customers.Insert(index, (Customer)newItem);
			this.UpdateNotifier.NotifyInsertItem(index, newItem);
		}

		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			this.Customers[index] = (Customer)newItem;
			this.UpdateNotifier.NotifySetItem(index, oldItem, newItem);
		}

		public void NotifyClearItems()
		{
			this.Customers.Clear();
			this.UpdateNotifier.NotifyClearItems();
		}

		public void NotifyRemoveItem(int index, object oldItem) { }
	}

	public class CustomerPage : IDataSourcePage
	{
		private readonly int _pageIndex;
		private readonly List<Customer> _rows;
		private readonly CustomerPageProvider _provider;

		public CustomerPage(int pageIndex, List<Customer> rows, CustomerPageProvider provider)
		{
			this._pageIndex = pageIndex;
			this._rows = rows;
			this._provider = provider;
		}

		public int PageIndex() { return this._pageIndex; }
		public int Count() { return this._rows.Count; }
		public IDataSourceSchema Schema() { return this._provider.ActualSchema; }
		/// <summary>
		/// Every page reports the provider's current Groups.
		/// </summary>
		public ISectionInformation[] GetGroupInformation() { return this._provider.Groups; }
		public object GetItemAtIndex(int index) { return this._rows[index]; }
		/// <summary>
		/// GetItemValue answers Id for "Id" and Name for any other name.
		/// </summary>
		public object GetItemValueAtIndex(int index, string valueName) { return this._provider.GetItemValue(this._rows[index], valueName); }
	}

	/// <summary>A group of the tests' rows, by the real indexes of its first and last row.</summary>
	public class CustomerGroup : ISectionInformation
	{
		/// <summary>
		/// Start and end are row indexes in the provider's list, inclusive, and the key value is
		/// listed under the property Group.
		/// </summary>
		public CustomerGroup(int startIndex, int endIndex, string key)
		{
			this.StartIndex = startIndex;
			this.EndIndex = endIndex;
			this.GroupKeyValues = new object[] { key };
		}

		public int StartIndex { get; private set; }
		public int EndIndex { get; private set; }
		public string[] GroupKeyProperties { get { return new[] { "Group" }; } }
		public object[] GroupKeyValues { get; private set; }
	}

	/// <summary>A wrapping data source that lets the virtual data source group its rows.</summary>
	internal class GroupingDataSource : IExternalDataSource
	{
		public bool IsSortingSupportedOverride { get { return false; } }
		public bool IsFilteringSupportedOverride { get { return false; } }
		public bool IsGroupingSupportedOverride { get { return true; } }
	}
}
