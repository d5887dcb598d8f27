using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// Works out which pages a virtual data source needs: those that cover the visible range, and one page on each
    /// side of it, which the user is likely to scroll to next.
    /// </summary>
    class PagePredictionEngine
    {
        #region Members

        private readonly HashSet<int> _candidates = new HashSet<int>();
        private int _pageSize;
        private int _fullCount;
        private int _firstVisibleIndexRequested;
        private int _lastVisibleIndexRequested;
        /// <summary>
        /// Stays set while an Update is queued, so several property changes in a row run a single
        /// Update.
        /// </summary>
        private bool _updateQueued;

        #endregion // Members

        #region Properties

        /// <summary>Where the wanted pages are sent.</summary>
        public IPageCandidatesSink PageCandidatesSink { get; set; }

        /// <summary>The layout of the data source's sections.</summary>
        public SectionMap SectionMap { get; set; }

        /// <summary>The context updates are queued on; with none they run at once.</summary>
        public IDataSourceExecutionContext ExecutionContext { get; set; }

        /// <summary>The number of rows in a page.</summary>
        public int PageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
                this.EnqueueUpdate();
            }
        }

        /// <summary>The number of rows in all, or 0 while it is not known.</summary>
        public int FullCount
        {
            get
            {
                return this._fullCount;
            }
            set
            {
                this._fullCount = value;
                this.EnqueueUpdate();
            }
        }

        /// <summary>The first visible row.</summary>
        public int FirstVisibleIndexRequested
        {
            get
            {
                return this._firstVisibleIndexRequested;
            }
            set
            {
                this._firstVisibleIndexRequested = value;
                this.EnqueueUpdate();
            }
        }

        /// <summary>The last visible row.</summary>
        public int LastVisibleIndexRequested
        {
            get
            {
                return this._lastVisibleIndexRequested;
            }
            set
            {
                this._lastVisibleIndexRequested = value;
                this.EnqueueUpdate();
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>Queues an update of the wanted pages on the execution context, or runs it at once with none.</summary>
        public void EnqueueUpdate()
        {
            if (this.ExecutionContext == null)
            {
                this.Update();
                return;
            }
            if (!this._updateQueued)
            {
                this._updateQueued = true;
                this.ExecutionContext.EnqueueAction(this.Update);
            }
        }

        /// <summary>Forgets a page that has arrived.</summary>
        public void RemoveCandidate(int pageIndex)
        {
            // Only the local record is dropped. The sink is not told, and a later Update will not
            // withdraw this page.
            this._candidates.Remove(pageIndex);
        }

        private void Update()
        {
            // Cleared first, so changes made during Update queue a new one.
            this._updateQueued = false;
            if (this.PageCandidatesSink == null || this._pageSize <= 0)
            {
                return;
            }

            // Example: PageSize 50, rows 120 to 180 and FullCount 200 give pages 2 to 3 and
            // maxPage 3. Page 1 is added as the neighbour before; no page is added after, since 3
            // is the last.
            int firstPage = Math.Max(0, this._firstVisibleIndexRequested) / this._pageSize;
            // A last row that comes before the first row still gives one page.
            int lastPage = Math.Max(firstPage, this._lastVisibleIndexRequested / this._pageSize);
            int maxPage = int.MaxValue;
            // With FullCount 0 the count is unknown, so there is no upper bound and no page after
            // the visible range is asked for.
            if (this._fullCount > 0)
            {
                maxPage = (this._fullCount - 1) / this._pageSize;
                lastPage = Math.Min(lastPage, maxPage);
                // A first row past the end falls back to the last page.
                firstPage = Math.Min(firstPage, lastPage);
            }

            HashSet<int> wanted = new HashSet<int>();
            for (int page = firstPage; page <= lastPage; page++)
            {
                wanted.Add(page);
            }
            if (firstPage > 0)
            {
                wanted.Add(firstPage - 1);
            }
            if (this._fullCount > 0 && lastPage < maxPage)
            {
                wanted.Add(lastPage + 1);
            }

            // Iterates a copy because the set changes inside the loop. Pages no longer wanted are
            // withdrawn before new ones are asked for.
            foreach (int page in this._candidates.ToArray())
            {
                if (!wanted.Contains(page))
                {
                    this._candidates.Remove(page);
                    this.PageCandidatesSink.RemoveCandidate(page);
                }
            }
            foreach (int page in wanted.OrderBy(p => p))
            {
                // Visible pages get High priority and the neighbours get Normal.
                DataSourcePageRequestPriority priority = page >= firstPage && page <= lastPage ?
                    DataSourcePageRequestPriority.High :
                    DataSourcePageRequestPriority.Normal;
                // A page the sink refuses, because it is already asked for or loaded, is not
                // recorded, so it will never be withdrawn here.
                if (this.PageCandidatesSink.AddCandidate(page, priority))
                {
                    this._candidates.Add(page);
                }
            }
        }

        #endregion // Methods
    }
}
