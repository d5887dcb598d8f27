using System.Collections;
using System.ComponentModel;
using Infragistics.Win.DataVisualization.DataSource;


namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// The data source for managing non-virtual in-memory data.
    /// 
    /// </summary>
    public class LocalDataSource : BaseDataSource
    {
        public LocalDataSource() : this(new Implementation.LocalDataSource()) { }

        internal LocalDataSource(Implementation.LocalDataSource impl) : base(impl) { }
        public IDataSourceLocalDataProvider ActualDataProvider
        {
            get
            {
                return this.Implementation.ActualDataProvider;
            }
        }


        public IDataSourceLocalDataProvider DataProvider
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
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataProvider()
        {
            this.DataProvider = null;
        }

        internal new Implementation.LocalDataSource Implementation
        {
            get
            {
                return (Implementation.LocalDataSource)this._implementation;
            }
        }

        public IEnumerable ItemsSource
        {
            get
            {
                return this.Implementation.ItemsSource;
            }
            set
            {
                this.Implementation.ItemsSource = value;
            }
        }

        protected bool ShouldSerializeItemsSource()
        {
            return this.ItemsSource != null;
        }

        /// <summary>
        /// Resets the value of the ItemsSource property to its default value.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetItemsSource()
        {
            this.ItemsSource = null;
        }

        /// <summary>
        /// Resets all the properties to their default values.
        ///
        /// </summary>
        public override void Reset()
        {
            this.ResetDataProvider();
            this.ResetItemsSource();
            base.Reset();
        }
    }
}
