/*
 * Exposes a paged data source by wrapping the virtual-data implementation and adding its provider,
 * paging and cache settings to the members forwarded by the base wrapper. Each property here
 * forwards to that implementation. The ShouldSerialize and Reset pairs use a default of 200 for
 * MaxCachedPages and 50 for PageSizeRequested. Reset clears these values before the shared base
 * properties.
 */
using System.ComponentModel;
using Infragistics.Win.DataVisualization.DataSource;


namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// The data source for managing virtual, paged data.
    /// 
    /// </summary>
    public class VirtualDataSource : BaseDataSource
    {
        /// <summary>
        /// Creates its own virtual implementation, so the cast in the Implementation property
        /// always succeeds.
        /// </summary>
        public VirtualDataSource() : this(new Implementation.VirtualDataSource()) { }

        /// <summary>
        /// Accepts only the virtual implementation type, which is what keeps the cast in the hiding
        /// Implementation property from failing.
        /// </summary>
        internal VirtualDataSource(Implementation.VirtualDataSource impl) : base(impl) { }

        public IDataSourceVirtualDataProvider ActualDataProvider
        {
            get
            {
                return this.Implementation.ActualDataProvider;
            }
        }


        public int ActualPageSize
        {
            get
            {
                return this.Implementation.ActualPageSize;
            }
        }


        public IDataSourceVirtualDataProvider DataProvider
        {
            get
            {
                return this.Implementation.DataProvider;
            }
            set
            {
                this.Implementation.DataProvider = value;
            }
        }

        protected bool ShouldSerializeDataProvider()
        {
            return this.DataProvider != null;
        }

        /// <summary>
        /// Resets the value of the DataProvider property to its default value.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataProvider()
        {
            this.DataProvider = null;
        }

        /// <summary>
        /// Hides the base property with new. Through a BaseDataSource reference, the base version
        /// still returns the untyped implementation.
        /// </summary>
        internal new Implementation.VirtualDataSource Implementation
        {
            get
            {
                return (Implementation.VirtualDataSource)this._implementation;
            }
        }

        public int MaxCachedPages
        {
            get
            {
                return this.Implementation.MaxCachedPages;
            }
            set
            {
                this.Implementation.MaxCachedPages = value;
            }
        }

        /// <summary>
        /// Compared against 200, the same value that ResetMaxCachedPages writes. Any other number,
        /// including 0, counts as set.
        /// </summary>
        protected bool ShouldSerializeMaxCachedPages()
        {
            return this.MaxCachedPages != 200;
        }

        /// <summary>
        /// Resets the value of the MaxCachedPages property to its default value, 200.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMaxCachedPages()
        {
            this.MaxCachedPages = 200;
        }

        
        public int PageSizeRequested
        {
            get
            {
                return this.Implementation.PageSizeRequested;
            }
            set
            {
                this.Implementation.PageSizeRequested = value;
            }
        }

        /// <summary>
        /// Compared against 50, the value that ResetPageSizeRequested writes. ActualPageSize is a
        /// separate read-only value from the implementation, not this setting.
        /// </summary>
        protected bool ShouldSerializePageSizeRequested()
        {
            return this.PageSizeRequested != 50;
        }

        /// <summary>
        /// Resets the value of the PageSizeRequested property to its default value, 50.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPageSizeRequested()
        {
            this.PageSizeRequested = 50;
        }

        public int GetUnrealizedCount()
        {
            return this.Implementation.GetUnrealizedCount();
        }

        /// <summary>
        /// Resets all the properties to their default values.
        ///
        /// </summary>
        public override void Reset()
        {
            // Clears this class's own properties first, setting DataProvider to null before the
            // paging values are restored, then calls base.Reset for the ten shared properties.
            this.ResetDataProvider();
            this.ResetMaxCachedPages();
            this.ResetPageSizeRequested();
            base.Reset();
        }
    }
}
