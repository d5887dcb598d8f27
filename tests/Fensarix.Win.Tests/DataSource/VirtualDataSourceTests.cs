/*
 * Tests the data source that loads rows page by page from a provider. It checks which pages it
 * asks for, how it caches them up to a page limit, and how it groups rows with footers. It also
 * covers inserts, edits, an emptied provider, a schema change and a reset. Each test starts from a
 * 35-row provider, pages of 10 and at most three cached pages. It moves the source forward by
 * draining the queued context and then calling Serve to deliver the requested pages.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.DataSource;
using Infragistics.Win.DataVisualization.DataSource;
using Xunit;

namespace Fensarix.Win.Tests.DataSource
{
	public class VirtualDataSourceTests
	{
		private readonly QueuedExecutionContext _context = new QueuedExecutionContext();
		private readonly RecordingUpdateNotifier _notifier = new RecordingUpdateNotifier();
		private readonly CustomerPageProvider _provider = new CustomerPageProvider(35);

		/// <summary>
		/// Draining the queue here leaves page requests waiting on the provider but nothing loaded.
		/// </summary>
		private VirtualDataSource CreateDataSource()
		{
			VirtualDataSource dataSource = new VirtualDataSource();
			dataSource.UpdateNotifier = this._notifier;
			dataSource.ExecutionContext = this._context;
			dataSource.PageSizeRequested = 10;
			dataSource.MaxCachedPages = 3;
			dataSource.DataProvider = this._provider;
			// Rows 0–9 visible gives page 0 and its neighbour, page 1.
			dataSource.LastVisibleIndexRequested = 9;
			this._context.RunQueued();
			return dataSource;
		}

		[Fact]
		public void LoadsTheVisiblePagesCachesThemAndServesTheirRows()
		{
			VirtualDataSource dataSource = this.CreateDataSource();

			// Before Serve the count is already known, but unloaded rows are placeholders that
			// read as null.
			Assert.Equal(new[] { 0, 1 }, this._provider.Requested);
			Assert.Equal(35, dataSource.ActualCount);
			Assert.True(dataSource.IsPlaceholderItem(5));
			Assert.Null(dataSource.GetItemAtIndex(5));

			this._provider.Serve();

			// Each served page is reported as the range of rows it covers.
			Assert.Equal(new[] { "range 0-9", "range 10-19" }, this._notifier.Calls.GetRange(this._notifier.Calls.Count - 2, 2));
			Assert.False(dataSource.IsPlaceholderItem(5));
			Assert.Equal("Customer 5", ((Customer)dataSource.GetItemAtIndex(5)).Name);
			Assert.Equal("Customer 12", dataSource.GetItemPropertyAtIndex(12, "Name"));
			// Of 35 rows, pages 0 and 1 hold 20, leaving 15 unrealized.
			Assert.Equal(15, dataSource.GetUnrealizedCount());
			Assert.Equal(new[] { "Id", "Name" }, dataSource.ActualSchema.PropertyNames);
			Assert.Equal(new[] { "Id" }, dataSource.ActualPrimaryKey);

			// Rows 20–29 lie in page 2, with neighbours 1 and 3. Page 1 is already cached, so only
			// 2 and 3 are requested.
			dataSource.FirstVisibleIndexRequested = 20;
			dataSource.LastVisibleIndexRequested = 29;
			this._context.RunQueued();
			Assert.Equal(new[] { 2, 3 }, this._provider.Requested);
			this._provider.Serve();

			// Three pages fit: page 0, the least recently used, made room for page 3.
			Assert.True(dataSource.IsPlaceholderItem(5));
			Assert.False(dataSource.IsPlaceholderItem(12));
			// Id 34 is found in page 3, which holds rows 30–34. Id 5 answers -1 because page 0 has
			// left the cache.
			Assert.Equal(34, dataSource.IndexOfKey(new object[] { 34 }));
			Assert.Equal(25, dataSource.IndexOfItem(this._provider.Customers[25]));
			Assert.Equal(-1, dataSource.IndexOfKey(new object[] { 5 }));
		}

		[Fact]
		public void GroupedRowsWithFootersAndNoHeadersServeEachRowFromItsPlace()
		{
			// The two groups split the 35 provider rows between 19 and 20.
			this._provider.Groups = new[] { new CustomerGroup(0, 19, "A"), new CustomerGroup(20, 34, "B") };
			VirtualDataSource dataSource = this.CreateDataSource();
			// With headers off and footers on, one footer row follows each group, adding 2 rows to
			// the count.
			dataSource.Implementation.ExternalDataSource = new GroupingDataSource();
			dataSource.ShouldEmitSectionHeaders = false;
			dataSource.ShouldEmitSectionFooters = true;
			dataSource.GroupDescriptions.Add(new SortDescription("Group", ListSortDirection.Ascending));
			// Rows up to 25 touch pages 0 to 2, and four cached pages leave room for them and a
			// neighbour.
			dataSource.MaxCachedPages = 4;
			dataSource.LastVisibleIndexRequested = 25;
			this._context.RunQueued();
			this._provider.Serve();

			// Rows 0-19 are group A, 20 is its footer, 21-35 are group B and 36 is its footer.
			Assert.Equal(37, dataSource.ActualCount);
			Assert.Equal("Customer 0", dataSource.GetItemPropertyAtIndex(0, "Name"));
			Assert.Equal(DataSourceRowType.SectionFooter, dataSource.GetRowType(20));
			// Index 21 comes after the footer at 20, so it maps back to provider row 20.
			Assert.Equal("Customer 20", dataSource.GetItemPropertyAtIndex(21, "Name"));
		}

		[Fact]
		public void ProviderInsertReachesTheCountAndTheUpdateNotifier()
		{
			VirtualDataSource dataSource = this.CreateDataSource();
			this._provider.Serve();
			List<string> changed = new List<string>();
			dataSource.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			// Inserting at 35 appends after the last row. The count becomes 36, and ActualCount is
			// the only property change raised.
			dataSource.NotifyInsertItem(35, new Customer { Id = 35, Name = "New" });

			Assert.Equal(36, dataSource.ActualCount);
			Assert.Equal(new[] { "ActualCount" }, changed);
			Assert.Equal("insert 35", this._notifier.Calls[this._notifier.Calls.Count - 1]);
		}

		[Fact]
		public void ProviderEditOfALoadedRowLoadsItsPageAgain()
		{
			VirtualDataSource dataSource = this.CreateDataSource();
			this._provider.Serve();

			// The new name is asserted only after the queued work has run and Serve has delivered
			// pages again.
			dataSource.NotifySetItem(5, this._provider.Customers[5], new Customer { Id = 5, Name = "Edited" });
			this._context.RunQueued();
			this._provider.Serve();

			Assert.Equal("Edited", dataSource.GetItemPropertyAtIndex(5, "Name"));
		}

		[Fact]
		public void ProviderThatEmptiesSettlesAtNoRowsUntilItHasRowsAgain()
		{
			VirtualDataSource dataSource = this.CreateDataSource();
			this._provider.Serve();
			// From here each page request is served inside AddPageRequest, so RunQueued alone
			// completes loading.
			this._provider.AnswersAtOnce = true;

			dataSource.NotifyClearItems();
			this._context.RunQueued();

			Assert.Equal(0, dataSource.ActualCount);

			// After the clear the count settles at 0. One insert brings it back to 1, with the row
			// readable after the queue drains.
			dataSource.NotifyInsertItem(0, new Customer { Id = 0, Name = "Back" });
			this._context.RunQueued();

			Assert.Equal(1, dataSource.ActualCount);
			Assert.Equal("Back", dataSource.GetItemPropertyAtIndex(0, "Name"));
		}

		[Fact]
		public void ProviderSchemaChangeRefreshesAndRaisesSchemaChanged()
		{
			VirtualDataSource dataSource = this.CreateDataSource();
			this._provider.Serve();
			List<int> counts = new List<int>();
			dataSource.SchemaChanged += (sender, args) => counts.Add(args.Count);

			// The schema change drops loaded rows, so row 5 becomes a placeholder and the notifier
			// hears a clear. SchemaChanged carries the provider's count of 35.
			this._provider.RaiseSchemaChanged();
			this._context.RunQueued();

			Assert.Equal(new[] { 35 }, counts);
			Assert.True(dataSource.IsPlaceholderItem(5));
			Assert.Contains("clear", this._notifier.Calls);
		}

		[Fact]
		public void ResetDropsTheProviderAndItsRows()
		{
			VirtualDataSource dataSource = this.CreateDataSource();
			this._provider.Serve();

			// Reset detaches the provider, clearing its UpdateNotifier, and leaves
			// PageSizeRequested at 50 instead of the 10 set above.
			dataSource.Reset();
			this._context.RunQueued();

			Assert.Null(dataSource.ActualDataProvider);
			Assert.Null(this._provider.UpdateNotifier);
			Assert.True(dataSource.IsPlaceholderItem(5));
			Assert.Equal(50, dataSource.PageSizeRequested);
		}
	}
}
