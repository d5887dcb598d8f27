/*
 * Tests the data source's building blocks separately. The page prediction engine tells a sink
 * which pages to request or withdraw as the visible range moves. An LRU cache is checked, as is a
 * sort description collection that notifies listeners and mirrors itself into a chain of sync
 * targets. A recording sink stores each call as text, so whole sequences can be compared.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Win.DataVisualization.DataSource;
using Xunit;

namespace Fensarix.Win.Tests.DataSource
{
	public class DataSourcePartsTests
	{
		private class RecordingSink : IPageCandidatesSink
		{
			public readonly List<string> Calls = new List<string>();

			public bool AddCandidate(int pageIndex, DataSourcePageRequestPriority priority)
			{
				this.Calls.Add("add " + pageIndex + " " + priority);
				return true;
			}

			public void RemoveCandidate(int pageIndex)
			{
				this.Calls.Add("remove " + pageIndex);
			}
		}

		[Fact]
		public void PredictionEngineAsksForTheVisiblePagesAndTheirNeighboursWithinTheCount()
		{
			RecordingSink sink = new RecordingSink();
			QueuedExecutionContext context = new QueuedExecutionContext();
			PagePredictionEngine engine = new PagePredictionEngine();
			engine.PageCandidatesSink = sink;
			engine.ExecutionContext = context;
			engine.PageSize = 10;
			engine.FullCount = 45;
			engine.FirstVisibleIndexRequested = 25;
			engine.LastVisibleIndexRequested = 34;

			// With an execution context set, the engine only queues its work, so nothing reaches
			// the sink until RunQueued.
			Assert.Empty(sink.Calls);
			context.RunQueued();
			// Rows 25–34 with pages of 10 span pages 2 and 3, which are High. Their neighbours 1
			// and 4 are Normal, and page 4 exists because a count of 45 reaches into it.
			Assert.Equal(new[] { "add 1 Normal", "add 2 High", "add 3 High", "add 4 Normal" }, sink.Calls);

			// Scrolling to the end withdraws the pages no longer near the visible range; there is no page past the count.
			sink.Calls.Clear();
			// Rows 40–49 lie in page 4 alone, now High, and page 3 becomes its Normal neighbour.
			// Pages 1 and 2 are removed, and no page 5 is asked for because 45 rows end in page 4.
			engine.FirstVisibleIndexRequested = 40;
			engine.LastVisibleIndexRequested = 49;
			context.RunQueued();
			Assert.Equal(new[] { "remove 1", "remove 2", "add 3 Normal", "add 4 High" }, sink.Calls);
		}

		[Fact]
		public void PredictionEngineWithNoContextAsksAtOnceAndOnlyForTheFirstPageWhileTheCountIsUnknown()
		{
			RecordingSink sink = new RecordingSink();
			PagePredictionEngine engine = new PagePredictionEngine();
			engine.PageCandidatesSink = sink;
			// Without an ExecutionContext the engine acts on this assignment at once. With no
			// FullCount known, it asks for page 0 alone.
			engine.PageSize = 10;

			Assert.Equal(new[] { "add 0 High" }, sink.Calls);
		}

		[Fact]
		public void LruCacheDropsTheLeastRecentlyUsedEntryAndReusesItsSlot()
		{
			// With room for 2 entries, reading key 1 makes key 2 the least recently used. Adding
			// key 3 therefore evicts 2, and 3 takes its slot in KeyList.
			LRUCache<object, string> cache = new LRUCache<object, string>(2);
			cache[1] = "one";
			cache[2] = "two";
			Assert.Equal("one", cache[1]);

			cache[3] = "three";

			Assert.False(cache.ContainsKey(2));
			Assert.Equal(new object[] { 1, 3 }, cache.InnerCache.KeyList);
			Assert.Equal(new[] { false, false }, cache.InnerCache.RemovedList);

			// Removing marks the slot in RemovedList rather than compacting the lists. A MaxItems
			// of 0 then empties the cache.
			cache.Remove(1);
			Assert.Equal(new[] { true, false }, cache.InnerCache.RemovedList);
			cache.MaxItems = 0;
			Assert.Equal(0, cache.Count);
		}

		[Fact]
		public void CollectionTellsItsListenersAndMirrorsIntoItsSyncTarget()
		{
			SortDescriptionCollection sorts = new SortDescriptionCollection();
			List<NotifyCollectionChangedAction> heard = new List<NotifyCollectionChangedAction>();
			sorts.AddListener((sender, args) => heard.Add(args.Action));
			SortDescription byName = new SortDescription("Name", ListSortDirection.Ascending);
			sorts.Add(byName);

			SortDescriptionCollection target = new SortDescriptionCollection();
			target.Add(new SortDescription("Old", ListSortDirection.Descending));
			SortDescriptionCollection further = new SortDescriptionCollection();
			target.SyncTarget = further;
			// Setting SyncTarget replaces the target's items with a copy of the current ones, and
			// the copy passes on to the target's own SyncTarget.
			sorts.SyncTarget = target;
			Assert.Equal(new[] { byName }, target.All);
			Assert.Equal(new[] { byName }, further.All);

			SortDescription byId = new SortDescription("Id", ListSortDirection.Descending);
			sorts.Add(byId);
			sorts.Remove(byName);
			Assert.Equal(new[] { byId }, target.All);

			sorts.Clear();
			Assert.Empty(target.All);
			// The listener hears one action per change: two adds, one remove, and Clear as a
			// single Reset.
			Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Remove, NotifyCollectionChangedAction.Reset }, heard);
		}
	}
}
