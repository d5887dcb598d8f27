/*
 * Acts as a virtual data provider whose rows are computed rather than stored: row i holds the
 * number i and its square. One class plays three parts: the provider, its own schema, and each
 * loaded page, for which AddPageRequest makes a fresh instance. That instance gets the page size
 * and page index, then goes straight to PageLoaded, so the callback runs inside the request.
 * Lookups by item or by key return -1, and the notification and refresh methods do nothing.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.DataVisualization.DataSource;

namespace Fensarix.Win.Example
{
	/// <summary>The caller's page loader: rows of numbers and their squares, made when a page is asked for.</summary>
	internal class SquaresPageProvider : IDataSourceVirtualDataProvider, IDataSourceSchema, IDataSourcePage
	{
		private readonly int _count;
		/// <summary>
		/// Stays zero on the provider itself and is set only on the per-page instances that
		/// AddPageRequest builds.
		/// </summary>
		private int _pageIndex;

		public SquaresPageProvider(int count)
		{
			this._count = count;
		}

		public IDataSourceExecutionContext ExecutionContext { get; set; }
		public bool DeferAutoRefresh { get; set; }
		public string[] PropertiesRequested { get; set; }
		public IDataSourceDataProviderUpdateNotifier UpdateNotifier { get; set; }
		public bool NotifyUsingSourceIndexes { get { return false; } }
		public SortDescriptionCollection SortDescriptions { get; } = new SortDescriptionCollection();
		public SortDescriptionCollection GroupDescriptions { get; } = new SortDescriptionCollection();
		public FilterExpressionCollection FilterExpressions { get; } = new FilterExpressionCollection();
		public int ActualCount { get { return this._count; } }
		public IDataSourceSchema ActualSchema { get { return this; } }
		public bool IsItemIndexLookupSupported { get { return false; } }
		public bool IsKeyIndexLookupSupported { get { return false; } }
		public int PageSizeRequested { get; set; }
		public DataSourcePageLoadedCallback PageLoaded { get; set; }
		public event EventHandler<DataSourceDataProviderSchemaChangedEventArgs> SchemaChanged { add { } remove { } }
		public string[] PropertyNames { get { return new[] { "Number", "Square" }; } }
		public string[] PrimaryKey { get { return new[] { "Number" }; } }

		/// <summary>Loads the page at once; a real loader would fetch it in the background.</summary>
		public void AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority)
		{
			SquaresPageProvider page = new SquaresPageProvider(this._count);
			page.PageSizeRequested = this.PageSizeRequested;
			page._pageIndex = pageIndex;
			// If PageLoaded has not been assigned, invoking it here throws NullReferenceException.
			this.PageLoaded(page, this._count, this.PageSizeRequested);
		}

		public int PageIndex() { return this._pageIndex; }
		/// <summary>
		/// The last page may be short. With 990 rows at 25 a page, page 39 holds Math.Min(25, 990 -
		/// 975) = 15 rows.
		/// </summary>
		public int Count() { return Math.Min(this.PageSizeRequested, this._count - this._pageIndex * this.PageSizeRequested); }
		public IDataSourceSchema Schema() { return this; }
		public ISectionInformation[] GetGroupInformation() { return null; }
		/// <summary>
		/// Maps a page-local index to the global row number, which is the item itself. For example,
		/// page 4 at index 10 gives 4 * 25 + 10 = 110.
		/// </summary>
		public object GetItemAtIndex(int index) { return this._pageIndex * this.PageSizeRequested + index; }
		public object GetItemValueAtIndex(int index, string valueName) { return this.GetItemValue(this.GetItemAtIndex(index), valueName); }

		public object GetItemValue(object item, string valueName)
		{
			int number = (int)item;
			// Any value name other than Square returns the number itself, so Number and unknown
			// names read the same. For item 110, Square gives 12100.
			return valueName == "Square" ? number * number : number;
		}

		public void RemovePageRequest(int pageIndex) { }
		public int IndexOfItem(object item) { return -1; }
		public int IndexOfKey(object[] key) { return -1; }
		public DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath) { return DataSourceSchemaPropertyType.IntValue; }
		public void QueueAutoRefresh() { }
		public void FlushAutoRefresh() { }
		public void Refresh() { }
		public void NotifySetItem(int index, object oldItem, object newItem) { }
		public void NotifyClearItems() { }
		public void NotifyInsertItem(int index, object newItem) { }
		public void NotifyRemoveItem(int index, object oldItem) { }
	}
}
