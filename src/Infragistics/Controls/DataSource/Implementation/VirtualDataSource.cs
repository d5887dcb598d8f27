/*
 * Presents data that a provider delivers in pages as one indexed list, fetching pages on demand
 * and keeping up to MaxCachedPages of them in an LRU cache. A PagePredictionEngine is given the
 * visible range and uses this object as its page-candidates sink; AddCandidate and RemoveCandidate
 * record the wanted pages and pass page requests on to the actual provider. Loaded pages return
 * through DataProvider_PageLoaded, which runs ReceivePage on the execution context when there is
 * one; ReceivePage caches the page, updates the schema and count, and reports the changed range.
 * When pages carry group information, a section map adds header and footer rows, so displayed
 * indexes differ from real provider indexes. All property changes pass through
 * PropertyUpdatedOverride, which keeps the provider, the engine and the page size in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.DataSource.Implementation
{
    class VirtualDataSource : BaseDataSource, IPageCandidatesSink
    {
        /// <summary>
        /// Guards the three Is...Supported getters against re-entry: while the external source's
        /// override is being read, a nested read returns false instead of recursing.
        /// </summary>
        bool _checkingExternal;
        /// <summary>
        /// Group layout taken from the first loaded page that carries one. Null means that no
        /// sections are built yet; a refresh resets it so that the next page can supply a new
        /// layout.
        /// </summary>
        ISectionInformation[] _groupInformation;

        public VirtualDataSource()
        {
            // Field initializers run before this body, so the shared _sectionMap already exists
            // when it is handed to the engine. Later changes to the page size and the execution
            // context reach the engine through PropertyUpdatedOverride.
            PredictionEngine = new PagePredictionEngine();
            PredictionEngine.PageCandidatesSink = this;
            PredictionEngine.PageSize = ActualPageSize;
            PredictionEngine.SectionMap = _sectionMap;
            PredictionEngine.ExecutionContext = ExecutionContext;
        }

        /// <summary>
        /// Creates the public-namespace VirtualDataSource and passes this instance to it.
        /// </summary>
        internal override Infragistics.Controls.DataSource.BaseDataSource CreateExternalObject()
        {
            return new Infragistics.Controls.DataSource.VirtualDataSource(this);
        }

        protected PagePredictionEngine PredictionEngine
        {
            get;
            set;
        }

        #region DataProvider
        internal const string DataProviderPropertyName = "DataProvider";
        IDataSourceVirtualDataProvider _dataProvider;
        [DontObfuscate]
        protected override Infragistics.Win.DataVisualization.DataSource.IDataSourceDataProvider ActualBaseDataProvider
        {
            get
            {
                return ActualDataProvider;
            }
        }
        /// <summary>
        /// The change event fires only when the reference changes. PropertyUpdatedOverride then
        /// copies the value into ActualDataProvider, so an explicit provider replaces a resolved
        /// one.
        /// </summary>
        public IDataSourceVirtualDataProvider DataProvider { get { return _dataProvider; } set { var oldVal = _dataProvider; _dataProvider = value; if (oldVal != _dataProvider) { OnPropertyUpdated(DataProviderPropertyName, oldVal, _dataProvider); } } }
        #endregion    
        
        #region ActualDataProvider

        internal const string ActualDataProviderPropertyName = "ActualDataProvider";
        IDataSourceVirtualDataProvider _actualDataProvider;
        /// <summary>
        /// Resolved lazily: a null field makes the getter ask the external virtual source and
        /// assign through the setter. A non-null result therefore raises the ActualDataProvider
        /// change, which wires the page callback, during the read itself. If nothing resolves, the
        /// field stays null and resolution is tried again on every read.
        /// </summary>
        public IDataSourceVirtualDataProvider ActualDataProvider { get { if (_actualDataProvider == null) { ActualDataProvider = ResolveDataProvider(); } return _actualDataProvider; } internal set { var oldVal = _actualDataProvider; _actualDataProvider = value; if (oldVal != _actualDataProvider) { OnPropertyUpdated(ActualDataProviderPropertyName, oldVal, _actualDataProvider); } } }

        #endregion //ActualDataProvider

        #region PageSizeRequested

        internal const string PageSizeRequestedPropertyName = "PageSizeRequested";
        int _pageSizeRequested = 50;
        /// <summary>
        /// A change also becomes ActualPageSize and is pushed to the provider (see
        /// PropertyUpdatedOverride).
        /// </summary>
        public int PageSizeRequested { get { return _pageSizeRequested; } set { var oldVal = _pageSizeRequested; _pageSizeRequested = value; if (oldVal != _pageSizeRequested) { OnPropertyUpdated(PageSizeRequestedPropertyName, oldVal, _pageSizeRequested); } } }

        #endregion //PageSizeRequested



        //used by IgDataSource to clear the cache when the schema behind it has actualized
        [Portable.Runtime.DontObfuscate]
        protected void ResetCache()
        {
            // Clears the external source's cache before the local one. Subclasses extend the local
            // step through ResetCacheOverride.
            if (ExternalVirtualDataSource != null)
            {
                ExternalVirtualDataSource.ResetCache();
            }
            ResetCacheOverride();
        }
        [Portable.Runtime.DontObfuscate]
        protected virtual void ResetCacheOverride()
        {
            // Only cached pages are dropped. Pending candidates stay recorded, so
            // ReRequestCandidates can send them again.
            _actualPages.Clear();
        }

        #region MaxCachedPages

        internal const string MaxCachedPagesPropertyName = "MaxCachedPages";
        int _maxCachedPages = 200;
        public int MaxCachedPages { get { return _maxCachedPages; } set { var oldVal = _maxCachedPages; _maxCachedPages = value; if (oldVal != _maxCachedPages) { OnPropertyUpdated(MaxCachedPagesPropertyName, oldVal, _maxCachedPages); } } }

        #endregion //MaxCachedPages

        #region ActualPageSize

        //used by the control when the size has been resolved
        [Portable.Runtime.DontObfuscate]
        protected bool ActualPageSizePopulated = false;
        internal const string ActualPageSizePropertyName = "ActualPageSize";
        int _actualPageSize = 50;
        /// <summary>
        /// The page size that all index-to-page arithmetic uses. It starts at 50 and follows
        /// PageSizeRequested, but the first page loaded after construction or a refresh may replace
        /// it with the size the provider reports. It must be positive, because GetPageOffset takes
        /// the index modulo it.
        /// </summary>
        public int ActualPageSize { get { return _actualPageSize; } internal set { var oldVal = _actualPageSize; _actualPageSize = value; if (oldVal != _actualPageSize) { OnPropertyUpdated(ActualPageSizePropertyName, oldVal, _actualPageSize); } } }

        #endregion //ActualPageSize


        public override bool IsSortingSupported
        {
            get
            {
                // Defers to the external source's override. With no external source, or during a
                // nested read from inside that override, sorting is reported as unsupported.
                if (ExternalDataSource != null && !_checkingExternal)
                {
                    _checkingExternal = true;
                    var result = ExternalDataSource.IsSortingSupportedOverride;
                    _checkingExternal = false;
                    return result;
                }
                return false;
            }
        }
        public override bool IsFilteringSupported
        {
            get
            {
                // Same re-entry guard as IsSortingSupported.
                if (ExternalDataSource != null && !_checkingExternal)
                {
                    _checkingExternal = true;
                    var result = ExternalDataSource.IsFilteringSupportedOverride;
                    _checkingExternal = false;
                    return result;
                }
                return false;
            }
        }
        public override bool IsGroupingSupported
        {
            get
            {
                // Same re-entry guard as IsSortingSupported.
                if (ExternalDataSource != null && !_checkingExternal)
                {
                    _checkingExternal = true;
                    var result = ExternalDataSource.IsGroupingSupportedOverride;
                    _checkingExternal = false;
                    return result;
                }
                return false;
            }
        }

        protected internal IExternalVirtualDataSource ExternalVirtualDataSource
        {
            get
            {
                return _externalVirtualDataSource;
            }
            set
            {
                // Resolving at once means that assigning an external source immediately replaces
                // the actual provider and raises its change.
                _externalVirtualDataSource = value;
                ActualDataProvider = ResolveDataProvider();
            }
        }

        IExternalVirtualDataSource _externalVirtualDataSource;

        [Portable.Runtime.DontObfuscate]
        protected IDataSourceVirtualDataProvider ResolveDataProvider()
        {
            // Without an external source there is nothing to resolve, so the provider stays null
            // until DataProvider is set.
            if (ExternalVirtualDataSource == null)
            {
                return null;
            }
            return ExternalVirtualDataSource.ResolveDataProvider();
        }


        protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {

            // Base handling runs first; each branch below then passes the change on to the
            // provider, the engine or the cache.
            base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
            if (propertyName == DataProviderPropertyName)
            {
                // This assignment raises the ActualDataProvider branch below, which wires the page
                // callback and queues a refresh of its own.
                ActualDataProvider = DataProvider;
                QueueAutoRefresh();
            }
            else if (propertyName == ExecutionContextPropertyName)
            {
                PredictionEngine.ExecutionContext = ExecutionContext;
            }
            else if (propertyName == ActualDataProviderPropertyName)
            {
                if (ActualDataProvider != null)
                {
                    ActualDataProvider.PageSizeRequested = PageSizeRequested;
                    // Without this callback, loaded pages would never reach ReceivePage.
                    ActualDataProvider.PageLoaded = new DataSourcePageLoadedCallback(DataProvider_PageLoaded);
                }
                QueueAutoRefresh();
            }
            else if (propertyName == PageSizeRequestedPropertyName)
            {
                // Assigning ActualPageSize raises its own change, which is how the new size
                // reaches the prediction engine.
                ActualPageSize = PageSizeRequested;
                if (ActualDataProvider != null)
                {
                    ActualDataProvider.PageSizeRequested = PageSizeRequested;
                }
                QueueAutoRefresh();
            }
            else if (propertyName == ActualPageSizePropertyName)
            {
                PredictionEngine.PageSize = ActualPageSize;
                QueueAutoRefresh();
            }
            else if (propertyName == FirstVisibleIndexRequestedPropertyName)
            {
                // The engine works in real provider indexes, so the displayed index is stripped of
                // its section header and footer offset.
                PredictionEngine.FirstVisibleIndexRequested = GetRealIndex(FirstVisibleIndexRequested);
            }
            else if (propertyName == LastVisibleIndexRequestedPropertyName)
            {
                PredictionEngine.LastVisibleIndexRequested = GetRealIndex(LastVisibleIndexRequested);
            }
            else if (propertyName == ActualCountPropertyName)
            {
                //if we have any page candidates and we get a count change, it is likely because somebody
                //applied a new filtering expression, something we should redo candidates for
                if (ActualDataProvider != null)
                {
                    // The provider's own count is preferred over ActualCount, which ReceivePage
                    // may have taken from the section map.
                    PredictionEngine.FullCount = ActualDataProvider.ActualCount;
                }
                else
                {
                    PredictionEngine.FullCount = ActualCount;
                }
                QueueAutoRefresh();
            }
            else if (propertyName == MaxCachedPagesPropertyName)
            {
                // Resizes the LRU cache in place when the limit changes.
                _actualPages.MaxItems = MaxCachedPages;
            }
            
        }

        /// <summary>
        /// Maps a displayed index to a real provider index by subtracting its section's
        /// FirstRowDisplacement. An index beyond every section uses the last section. With headers
        /// and footers on, displayed index 15 in section 1 (displacement 3) maps to 12.
        /// </summary>
        int GetRealIndex(int index)
        {
            if (HasGroups && _sectionMap.HasSections)
            {
                var section = GetSection(index);
                if (section == null)
                {
                    section = _sectionMap.GetLastSection();
                }
                return index - section.FirstRowDisplacement;
            }
            return index;
        }

        //using a least-recently-used dictionary to cache up to 200 pages by default (MaxCachedPages property)
        LRUCache<object, IDataSourcePage> _actualPages = new LRUCache<object, IDataSourcePage>(200);

        //store all candidates by target page index
        Dictionary<object, int> _pageCandidates = new Dictionary<object, int>();

        //stores the layout of our sections, the real/displaced indexes of their rows
        SectionMap _sectionMap = new SectionMap();

        //stores the last start/end sections for static state for
        //the pinned row callbacks which are called from the painter
        int _lastStartSection = -1;
        int _lastEndSection = -1;
        /// <summary>
        /// Last result of GetStickyRows. It is returned unchanged while the first and last visible
        /// sections match _lastStartSection and _lastEndSection.
        /// </summary>
        int[] _pinnedRowsInOrder;

        //got page from provider.
        void DataProvider_PageLoaded(IDataSourcePage page, int currentFullCount, int actualPageSize)
        {
            // Runs the processing through the execution context when one is set, so cache and
            // count updates happen there; otherwise ReceivePage runs inline within the provider's
            // call.
            var executionContext = ExecutionContext;
            if (executionContext != null)
            {
                executionContext.Execute(() => ReceivePage(page, currentFullCount, actualPageSize));
            }
            else
            {
                ReceivePage(page, currentFullCount, actualPageSize);
            }
        }
        void ReceivePage(IDataSourcePage page, int currentFullCount, int actualPageSize)
        {
            // A null page carries only a count update: the count is resolved and applied, with
            // nothing cached or notified.
            if (page == null)
            {
                currentFullCount = ResolveFullCount(currentFullCount);
                if (ActualCount != currentFullCount)
                {
                    ActualCount = currentFullCount;
                }
                return;
            }

            // The provider's page size is adopted only for the first page after construction or a
            // refresh. After that, cached pages are already keyed by the current size.
            if (actualPageSize != ActualPageSize && !ActualPageSizePopulated)
            {
                ActualPageSize = actualPageSize;
            }
            ActualPageSizePopulated = true;
            var pageIndex = page.PageIndex();
            // The page is no longer pending, so it is removed from both the engine's and the local
            // candidates before being cached.
            PredictionEngine.RemoveCandidate(pageIndex);
            if (_pageCandidates.ContainsKey(pageIndex))
            {
                _pageCandidates.Remove(pageIndex);
            }
            _actualPages[pageIndex] = page;

            var schema = page.Schema();
            if (schema != null)
            {
                // A page without a schema leaves the previous schema in place.
                ActualSchema = schema;
            }

            var groups = page.GetGroupInformation();
            // Sections are built only once, from the first page that carries group information.
            // Later pages' group information is ignored until a refresh clears _groupInformation.
            if (_groupInformation == null && groups != null)
            {
                _groupInformation = groups;
                PopulateSections();
            }

            // The count is resolved after sections are built, so a grouped count already reflects
            // the new section map.
            currentFullCount = ResolveFullCount(currentFullCount);
            if (ActualCount != currentFullCount)
            {
                ActualCount = currentFullCount;
            }

            NotifyPageContentChanged(page);
        }

        /// <summary>
        /// With group information, the total comes from the section map rather than from the
        /// provider's count.
        /// </summary>
        protected override int ResolveFullCount(int currentFullCount)
        {
            if (_groupInformation != null)
            {
                return _sectionMap.FullCount;
            }
            return currentFullCount      ;
        }

        /// <summary>
        /// Appends one SectionData per group, laying the sections end to end in displayed indexes.
        /// It does not clear the map first; RefreshInternalOverride clears it together with
        /// _groupInformation. Example with headers and footers on and groups spanning 0–9 and
        /// 10–19: section 0 covers 0–11 (header 0, data 1–10, footer 11) with displacement 1, and
        /// section 1 covers 12–23 with displacement 3.
        /// </summary>
        void PopulateSections()
        {
            int startIndex = 0;
            int totalDisplacement = 0;
            int sectionAddendum = 0;
            if (ShouldEmitSectionHeaders)
            {
                // sectionAddendum is the number of extra slots each section takes: 0, 1 or 2.
                sectionAddendum += 1;
            }
            if (ShouldEmitSectionFooters)
            {
                sectionAddendum += 1;
            }
            bool shouldEmitSectionHeaders = ShouldEmitSectionHeaders;
            bool shouldEmitSectionFooters = ShouldEmitSectionFooters;

            for (int i = 0; i < _groupInformation.Length; i++)
            {
                SectionData data = new SectionData();
                if (shouldEmitSectionHeaders)
                {
                    // The displacement is raised before it is recorded, so it includes this
                    // section's own header.
                    totalDisplacement += 1;
                }

                data.SectionStartIndex = startIndex;
                data.SectionIndex = i;
                data.SectionEndIndex = startIndex + (_groupInformation[i].EndIndex - _groupInformation[i].StartIndex);
                data.SectionEndIndex += sectionAddendum;
                data.FirstRowDisplacement = totalDisplacement;
                data.SectionKeyNames = _groupInformation[i].GroupKeyProperties;
                data.SectionKeyValues = _groupInformation[i].GroupKeyValues;

                if (shouldEmitSectionFooters)
                {
                    // The footer is counted after recording, so it shifts only the sections that
                    // follow.
                    totalDisplacement += 1;
                }
                startIndex = data.SectionEndIndex + 1;
                _sectionMap.Sections.Add(data);
            }
        }

        void NotifyPageContentChanged(IDataSourcePage page)
        {
            if (UpdateNotifier != null)
            {
                // The page's first row as a real provider index: page 3 with size 50 starts at
                // 150.
                int startIndex = page.PageIndex() * ActualPageSize;
                // A page that starts beyond the provider's count triggers no notification.
                if (ActualDataProvider != null && startIndex > ActualDataProvider.ActualCount )
                {
                    return;
                }
                    startIndex = GetDisplacedIndex(startIndex);
                int endIndex = startIndex + page.Count() - 1;
                endIndex = GetDisplacedIndex(endIndex);


                // When the range begins just after a section header, that header is included in
                // the reported range.
                if (startIndex > 0 && GetRowType(startIndex-1) == DataSourceRowType.SectionHeader)
                {
                    startIndex--;
                }

                // An empty page with a zero count is reported as a clear. _dontQueueOnClear stops
                // OnClearItemsOverride from queuing an auto-refresh in response.
                if (ActualCount == 0 && page.Count() == 0)
                {
                    _dontQueueOnClear = true;
                    OnClearItems();
                    _dontQueueOnClear = false;
                    return;
                }

                UpdateNotifier.RangeActualized(startIndex, endIndex);
            }
        }

        /// <summary>
        /// Maps a real provider index to a displayed index, the inverse of GetRealIndex: real 12
        /// lies in section 1 (displacement 3) and becomes 15.
        /// </summary>
        int GetDisplacedIndex(int startIndex)
        {
            if (HasGroups && _sectionMap.HasSections)
            {
                var section = _sectionMap.GetSectionFromRealIndex(startIndex);
                return startIndex + section.FirstRowDisplacement;
            }
            return startIndex;
        }

        void DirectlyExecute(DataSourceExecutionContextExecuteCallback callback)
        {
            // Runs the callback immediately in the caller.
            callback();
        }

        #region IVirtualDataSource support

        [Portable.Runtime.SuppressWidgetMember]
        public override bool IsVirtual
        {
            get
            {
                return true;
            }
        }

        public override bool IsPlaceholderItem(int index)
        {
            // Only the page part of the offset matters, so header, footer and pinned slots also
            // count as placeholders until their page is cached.
            var result = GetPageOffset(index);
            if (!_actualPages.ContainsKey(result[0]))
            {
                return true;
            }
            return false;
        }




        /// <summary>
        /// Header, footer and pinned slots (offset -1) are synthesized even when their page is not
        /// cached. Ordinary rows of an uncached page give null as placeholders.
        /// </summary>
        public override object GetItemAtIndex(int index)
        {
            var result = GetPageOffset(index);
            if (!_actualPages.ContainsKey(result[0]))
            {
                if (result[1] == -1)
                {
                    return GetVirtualItem(index);
                }                
                return null;
            }
            IDataSourcePage page = _actualPages[result[0]];
            var patchedIndex = result[1];
            if (patchedIndex == -1)
            {
                return GetVirtualItem(index);
            }

            return page.GetItemAtIndex(patchedIndex);
        }

        /// <summary>
        /// Builds a new special row for a section's first or last displayed index. Its section
        /// values come from the group descriptions, paired by position with the section's key
        /// values. Any other index, such as a pinned-row slot, gives null.
        /// </summary>
        object GetVirtualItem(int index)
        {
            SectionData section = GetSection(index);
            if (index == section.SectionStartIndex)
            {
                DataSourceSpecialRow item = new DataSourceSpecialRow();
                item.RowType = DataSourceRowType.SectionHeader;
                // Requires SectionKeyValues to have at least as many entries as
                // GroupDescriptions.All, in the same order.
                for (int i = 0; i < GroupDescriptions.All.Count; i++)
                {
                    item.SetSectionValue(GroupDescriptions.All[i].PropertyName, section.SectionKeyValues[i]);
                }
                return item;
            }
            else if (index == section.SectionEndIndex)
            {
                DataSourceSpecialRow item = new DataSourceSpecialRow();
                item.RowType = DataSourceRowType.SectionFooter;
                for (int i = 0; i < GroupDescriptions.All.Count; i++)
                {
                    item.SetSectionValue(GroupDescriptions.All[i].PropertyName, section.SectionKeyValues[i]);
                }
                return item;
            }

            return null;


        }

        /// <summary>
        /// Returns {page index, offset within that page}. Without sections this is plain division:
        /// with size 50, index 123 gives page 2, offset 23. With sections, the section's
        /// displacement is removed first, and header, pinned and footer slots get offset -1 so that
        /// callers synthesize them. With displacement 3 and size 50, displayed 55 gives base 52,
        /// which is page 1, offset 2.
        /// </summary>
        int[] GetPageOffset(int index)
        {
            if (HasGroups && _sectionMap.HasSections)
            {
                SectionData section = GetSection(index);
                int sectionStart = section.SectionStartIndex;
                bool isHeader = false;
                if (index == sectionStart && ShouldEmitSectionHeaders)
                {
                    isHeader = true;
                }
                // With headers on, this covers the header slot plus the next PinnedCount rows.
                if (index - sectionStart < section.PinnedCount + (ShouldEmitSectionHeaders ? 1 : 0))
                {
                    isHeader = true;
                }
                if (index == section.SectionEndIndex && ShouldEmitSectionFooters)
                {
                    isHeader = true;
                }

                int baseIndex = index - section.FirstRowDisplacement;
                int target = (int)Math.Floor((double)(baseIndex) / (double)ActualPageSize);
                var arrayIndex = baseIndex % ActualPageSize;
                if (isHeader)
                {
                    arrayIndex = -1;
                }
                return new int[] { target, arrayIndex };
            }

            int result = (int)Math.Floor((double)index / (double)ActualPageSize);
            int patchedIndex = index % ActualPageSize;
            return new int[] { result, patchedIndex };
        }

        /// <summary>
        /// Callers such as GetRealIndex and GetStickyRows treat a null result as lying outside
        /// every section.
        /// </summary>
        SectionData GetSection(int index)
        {            
            return _sectionMap.GetSection(index);
        }


        /// <summary>
        /// Same split as GetItemAtIndex for a single value. Virtual rows answer through
        /// DataSourceSpecialRow.GetValue, so "SectionInformation" yields the group key map and
        /// other names yield null.
        /// </summary>
        public override object GetItemPropertyAtIndex(int index, string valueName)
        {            
            var result = GetPageOffset(index);
            if (!_actualPages.ContainsKey(result[0]))
            {
                if (result[1] == -1)
                {
                    return GetVirtualItemValueAtIndex(index, valueName);
                }
                return null;
            }
            IDataSourcePage page = _actualPages[result[0]];
            var patchedIndex = result[1];
            if (patchedIndex == -1)
            {
                return GetVirtualItemValueAtIndex(index, valueName);
            }
            return page.GetItemValueAtIndex(patchedIndex, valueName);
        }

        object GetVirtualItemValueAtIndex(int index, string valueName)
        {
            var virtualItem = GetVirtualItem(index);
            if (virtualItem is DataSourceSpecialRow)
            {
                return ((DataSourceSpecialRow)virtualItem).GetValue(valueName);
            }
            return null;
        }

        [Portable.Runtime.SuppressWidgetMember]
        public bool AddCandidate(int pageIndex, DataSourcePageRequestPriority priority)
        {
            // A page that is already pending or cached is not requested again. The return value
            // tells the engine whether a new candidate was recorded.
            if (!_pageCandidates.ContainsKey(pageIndex) && !_actualPages.ContainsKey(pageIndex))
            {

                // The candidate is recorded even without a provider, so ReRequestCandidates can
                // send it once a provider exists.
                _pageCandidates.Add(pageIndex, pageIndex);
                if (ActualDataProvider != null)
                {
                    ActualDataProvider.AddPageRequest(pageIndex, priority);
                }
                return true;
            }
            return false;
        }
        [Portable.Runtime.SuppressWidgetMember]
        public void RemoveCandidate(int pageIndex)
        {
            // Only pages recorded here are withdrawn from the provider; unknown indexes are
            // ignored.
            if (_pageCandidates.ContainsKey(pageIndex))
            {
                _pageCandidates.Remove(pageIndex);
                if (ActualDataProvider != null)
                {
                    ActualDataProvider.RemovePageRequest(pageIndex);
                }
            }
        }
        public virtual int GetUnrealizedCount()
        {
            // Estimated as the count minus cached pages times page size: 1000 rows with 4 cached
            // pages of 50 gives 800.
            int realCount = _actualPages.Count * ActualPageSize;
            return ActualCount - realCount;
        }

        /// <summary>
        /// Set while this class raises its own clear, during a refresh or for an empty page, so
        /// that OnClearItemsOverride does not queue an auto-refresh in response.
        /// </summary>
        bool _dontQueueOnClear;
        [DontObfuscate]
        protected internal override void OnSetItemOverride(int index, object oldItem, object newItem)
        {
            base.OnSetItemOverride(index, oldItem, newItem);

            // A changed item invalidates its whole cached page: the page is evicted and an engine
            // update is queued.
            var pageOffset = GetPageOffset(index);
            if (_actualPages.ContainsKey(pageOffset[0]))
            {
                _actualPages.Remove(pageOffset[0]);
                PredictionEngine.EnqueueUpdate();
            }
        }


        [Portable.Runtime.DontObfuscate]
        protected override void RefreshInternalOverride()
        {
            base.RefreshInternalOverride();

            // Lets the next loaded page set the page size again.
            ActualPageSizePopulated = false;


            //need to raise clear if we currently have rows
            bool oldState = ActualCount != 0;

            //discard cached
            ResetCache();
            _dontQueueOnClear = true;
            if (oldState)
            {
                OnClearItems();
            }

            // Dropping the group information and sections lets the next page that carries group
            // data rebuild them through PopulateSections.
            _groupInformation = null;
            _sectionMap.Clear();

            //re-request any candidates passed in from the engine, maybe it was a grid op that failed based on local data.
            ReRequestCandidates();
            PredictionEngine.EnqueueUpdate();
            // Suppression ends only after every step above, so none of the clears in between queue
            // a refresh.
            _dontQueueOnClear = false;
        }

        /// <summary>
        /// Sends every recorded candidate again at Normal priority; their original priorities are
        /// not kept. With no provider nothing is sent, but the candidates stay recorded.
        /// </summary>
        void ReRequestCandidates()
        {
            if (ActualDataProvider != null)
            {
                foreach (int targetPageIndex in _pageCandidates.Values)
                {
                    ActualDataProvider.AddPageRequest(targetPageIndex, DataSourcePageRequestPriority.Normal);
                }
            }
        }

        [DontObfuscate]
        protected internal override void OnClearItemsOverride()
        {
            base.OnClearItemsOverride();
            // A clear that this class raised itself does not trigger a further auto-refresh.
            if (!_dontQueueOnClear)
            {
                QueueAutoRefresh();
            }
        }
        [DontObfuscate]
        protected internal override void OnInsertItemOverride(int index, object newItem)
        {
            base.OnInsertItemOverride(index, newItem);
            // Inserts and removes leave cached pages untouched here; the queued refresh rebuilds
            // them.
            QueueAutoRefresh();
        }
        [DontObfuscate]
        protected internal override void OnRemoveItemOverride(int index, object oldItem)
        {
            base.OnRemoveItemOverride(index, oldItem);
            QueueAutoRefresh();
        }

        public override bool IsItemIndexLookupSupported
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Searches the cached pages first by walking the cache's internal key, value and
        /// removed-flag lists, skipping slots flagged as removed. A match at offset 7 of page 3
        /// with size 50 returns 157, and the first match in cache order wins. Otherwise it falls
        /// back to the provider's lookup when that is supported, else -1.
        /// </summary>
        public override int IndexOfItem(object item)
        {
            var cacheList = _actualPages.InnerCache;
            var keyList = cacheList.KeyList;
            var valueList = cacheList.ValueList;
            int count = valueList.Count;
            var removedStateList = cacheList.RemovedList;
            for (int i = 0; i < count; ++i)
            {
                if (!removedStateList[i])
                {
                    var page = valueList[i].Value;
                    int pageCount = page.Count();
                    for (int j = 0; j < pageCount; ++j)
                    {
                        if (AreEqual(page.GetItemAtIndex(j), item))
                        {
                            return (int)keyList[i] * ActualPageSize + j;
                        }
                    }
                }
            }

            if (ActualDataProvider != null && ActualDataProvider.IsItemIndexLookupSupported)
            {
                return ActualDataProvider.IndexOfItem(item);
            }

            return -1;
        }

        /// <summary>
        /// Two nulls are equal; null against a value is not. Everything else uses the item's own
        /// Equals.
        /// </summary>
        bool AreEqual(object currItem, object item)
        {
            if (currItem == null && item == null)
            {
                return true;
            }
            if (currItem == null || item == null)
            {
                return false;
            }

            return currItem.Equals(item);
        }

        public override bool IsKeyIndexLookupSupported
        {
            get
            {
                return true;
            }
        }
        public override int IndexOfKey(object[] key)
        {
            // Needs a non-empty primary key and a data provider; otherwise -1.
            if (ActualPrimaryKey == null || ActualPrimaryKey.Length < 1 || ActualBaseDataProvider == null)
            {
                return -1;
            }

            // The comparables must match the current schema before the comparer is built from
            // them.
            EnsureComparables(ActualSchema);
            var comparer = GetPrimaryKeyComparer();
            var cacheList = _actualPages.InnerCache;
            var keyList = cacheList.KeyList;
            var valueList = cacheList.ValueList;
            int count = valueList.Count;
            var removedStateList = cacheList.RemovedList;
            for (int i = 0; i < count; ++i)
            {
                if (!removedStateList[i])
                {
                    var page = valueList[i].Value;
                    int pageCount = page.Count();
                    for (int j = 0; j < pageCount; ++j)
                    {
                        // The item matches when the comparer reports zero against the key. The
                        // index is formed as in IndexOfItem, and the provider is the fallback.
                        if (comparer.CompareToKey(page.GetItemAtIndex(j), key) == 0)
                        {
                            return (int)keyList[i] * ActualPageSize + j;
                        }
                    }
                }
            }
            
            if (ActualDataProvider != null && ActualDataProvider.IsKeyIndexLookupSupported)
            {
                return ActualDataProvider.IndexOfKey(key);
            }

            return -1;
        }

        DataSourcePropertiesComparer GetPrimaryKeyComparer()
        {
            // Every key column is compared in ascending order; only a zero result is used, so
            // direction does not affect matches.
            var sortDirections = new ListSortDirection[ActualPrimaryKey.Length];
            for (int i = 0; i < sortDirections.Length; i++)
            {
                sortDirections[i] = ListSortDirection.Ascending;
            }
            return new DataSourcePropertiesComparer(ActualPrimaryKey, sortDirections, _schemaComparables, this);
        }
        #endregion
        #region IStickyRowProvider

        public override int GetStickyRowPriority(int row)
        {
            // Section headers and footers rank highest (3), shifted rows next (2), and all other
            // rows 1. Each GetRowType call resolves the item again through GetItemAtIndex.
            if (GetRowType(row) == DataSourceRowType.SectionHeader || GetRowType(row) == DataSourceRowType.SectionFooter)
            {
                return 3;
            }
            if (GetRowType(row) == DataSourceRowType.ShiftedRow)
            {
                return 2;
            }
            return 1;
        }
        public override void UnpinRow(object[] key)
        {
            base.UnpinRow(key);
        }
        public override void PinRow(object[] key)
        {
            base.PinRow(key);
        }
        public override bool IsRowPinned(int row)
        {
            return base.IsRowPinned(row);
        }


        /// <summary>
        /// Lists the displayed indexes of sticky rows for each section from the first to the last
        /// visible one: its header, then its pinned rows, then its footer, according to the emit
        /// flags. For the sections 0–11 and 12–23 with no pinned rows, the result is {0, 11, 12,
        /// 23}.
        /// </summary>
        public override int[] GetStickyRows()
        {
            // Without group descriptions there are no sections, so there are no sticky rows.
            if (GroupDescriptions == null || GroupDescriptions.All.Count == 0)
            {
                return null;
            }

            var firstSection = GetSection(FirstVisibleIndexRequested);
            var endSection = GetSection(LastVisibleIndexRequested);

            if (firstSection == null || endSection == null)
            {
                return null;
            }

            // The same visible section span reuses the previous array without rebuilding it.
            if (firstSection.SectionIndex == _lastStartSection && endSection.SectionIndex == _lastEndSection)
            {
                return _pinnedRowsInOrder;
            }

            _lastEndSection = endSection.SectionIndex;
            _lastStartSection = firstSection.SectionIndex;
            var result = new List<int>();
            for (int i = firstSection.SectionIndex; i <= endSection.SectionIndex; i++) 
            {
                if (ShouldEmitSectionHeaders)
                {
                    result.Add(_sectionMap.Sections[i].SectionStartIndex);
                }
                if (ShouldEmitShiftedRows)
                {
                    for (int j = 0; j < _sectionMap.Sections[i].PinnedCount; j++)
                    {
                        // Pinned rows follow the section's first slot, starting one past
                        // SectionStartIndex.
                        result.Add((_sectionMap.Sections[i].SectionStartIndex) + j + 1);
                    }
                }
                if (ShouldEmitSectionFooters)
                {
                    result.Add(_sectionMap.Sections[i].SectionEndIndex);
                }
            }

            _pinnedRowsInOrder = result.ToArray();

            return _pinnedRowsInOrder;
        }

        public override bool IsExclusivelySticky(int row)
        {
            return GetRowType(row) == DataSourceRowType.SectionHeader || GetRowType(row) == DataSourceRowType.SectionFooter;
        }
        public override DataSourceRowType GetRowType(int row)
        {
            // Negative rows are reported as Normal without any lookup.
            if (row < 0)
            {
                return DataSourceRowType.Normal;
            }
            // Ordinary rows and uncached placeholders (null) are both Normal; only synthesized
            // special rows carry another type.
            var item = GetItemAtIndex(row);
            if (item is DataSourceSpecialRow)
            {
                return ((DataSourceSpecialRow)item).RowType;
            }
            return DataSourceRowType.Normal;
        }

        #endregion

    }

}
