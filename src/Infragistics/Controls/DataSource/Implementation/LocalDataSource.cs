/*
 * Chooses which local data provider feeds the base data source and passes row lookups on to it.
 * Setting DataProvider, ItemsSource or PrimaryKey goes through OnPropertyUpdated to
 * PropertyUpdatedOverride, which sets ActualDataProvider to the caller's provider or to a new
 * LocalDataProvider over ItemsSource. The base class reads that provider through
 * ActualBaseDataProvider. While ActualDataProvider is null, the lookups here return null or -1.
 */
using System.Collections;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// The data source for in-memory data: it serves the rows of its DataProvider, or of a local data provider over
    /// its ItemsSource when it has no DataProvider.
    /// </summary>
    class LocalDataSource : BaseDataSource
    {
        #region Constructor

        /// <summary>
        /// Builds the outer LocalDataSource of the Infragistics.Controls.DataSource namespace and
        /// hands it this instance.
        /// </summary>
        internal override Infragistics.Controls.DataSource.BaseDataSource CreateExternalObject()
        {
            return new Infragistics.Controls.DataSource.LocalDataSource(this);
        }

        #endregion // Constructor

        #region DataProvider

        internal const string DataProviderPropertyName = "DataProvider";
        private IDataSourceLocalDataProvider _dataProvider;

        /// <summary>The caller's data provider, or null to serve ItemsSource.</summary>
        public IDataSourceLocalDataProvider DataProvider
        {
            get
            {
                return this._dataProvider;
            }
            set
            {
                var oldValue = this._dataProvider;
                this._dataProvider = value;
                // Comparison is by reference, so assigning the same provider again raises nothing
                // and does not rebuild ActualDataProvider.
                if (oldValue != this._dataProvider)
                {
                    this.OnPropertyUpdated(DataProviderPropertyName, oldValue, this._dataProvider);
                }
            }
        }

        #endregion // DataProvider

        #region ItemsSource

        internal const string ItemsSourcePropertyName = "ItemsSource";
        private IEnumerable _itemsSource;

        /// <summary>The rows to serve when there is no DataProvider.</summary>
        public IEnumerable ItemsSource
        {
            get
            {
                return this._itemsSource;
            }
            set
            {
                var oldValue = this._itemsSource;
                this._itemsSource = value;
                // Comparison is by reference. A new collection with the same rows still counts as
                // a change, while editing the contents of the same collection does not.
                if (oldValue != this._itemsSource)
                {
                    this.OnPropertyUpdated(ItemsSourcePropertyName, oldValue, this._itemsSource);
                }
            }
        }

        #endregion // ItemsSource

        #region ActualDataProvider

        internal const string ActualDataProviderPropertyName = "ActualDataProvider";
        private IDataSourceLocalDataProvider _actualDataProvider;

        /// <summary>The data provider whose rows are served.</summary>
        public IDataSourceLocalDataProvider ActualDataProvider
        {
            get
            {
                return this._actualDataProvider;
            }
            // Outside code chooses rows through DataProvider or ItemsSource, and this value is
            // derived from them.
            internal set
            {
                var oldValue = this._actualDataProvider;
                this._actualDataProvider = value;
                if (oldValue != this._actualDataProvider)
                {
                    this.OnPropertyUpdated(ActualDataProviderPropertyName, oldValue, this._actualDataProvider);
                }
            }
        }

        [DontObfuscate]
        protected override IDataSourceDataProvider ActualBaseDataProvider
        {
            get
            {
                return this.ActualDataProvider;
            }
        }

        #endregion // ActualDataProvider

        #region Property Changes

        protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case DataProviderPropertyName:
                case ItemsSourcePropertyName:
                case PrimaryKeyPropertyName:
                    // With no DataProvider, each of these changes creates a fresh
                    // LocalDataProvider, which copies ItemsSource at once and replaces the old
                    // copy. A caller's provider is used as it is, and PrimaryKey is not passed to
                    // it.
                    this.ActualDataProvider = this.DataProvider ?? new LocalDataProvider(this.ItemsSource, this.PrimaryKey);
                    break;
            }
        }

        #endregion // Property Changes

        #region Items

        public override object GetItemAtIndex(int index)
        {
            return this.ActualDataProvider == null ? null : this.ActualDataProvider.GetItemAtIndex(index);
        }

        public override object GetItemPropertyAtIndex(int index, string valueName)
        {
            return this.GetItemProperty(this.GetItemAtIndex(index), valueName);
        }

        public override bool IsItemIndexLookupSupported
        {
            // Reported as supported even with no provider; IndexOfItem then returns -1.
            get
            {
                return true;
            }
        }

        public override int IndexOfItem(object item)
        {
            return this.ActualDataProvider == null ? -1 : this.ActualDataProvider.IndexOfItem(item);
        }

        public override bool IsKeyIndexLookupSupported
        {
            // Reported true whatever the provider says; IndexOfKey then returns -1 when there is
            // no key or no provider.
            get
            {
                return true;
            }
        }

        public override int IndexOfKey(object[] key)
        {
            // Checks ActualPrimaryKey from the base, while a built-in provider received PrimaryKey
            // when it was created. The lookup itself is left to the provider, which for
            // LocalDataProvider is a linear scan.
            if (this.ActualPrimaryKey == null || this.ActualPrimaryKey.Length < 1 || this.ActualDataProvider == null)
            {
                return -1;
            }
            return this.ActualDataProvider.IndexOfKey(key);
        }

        #endregion // Items
    }
}
