/*
 * Abstract base for a data source that sits in front of a data provider, which subclasses supply
 * through ActualBaseDataProvider. Every property setter that sees a change calls
 * OnPropertyUpdated, which raises PropertyChanged and then runs PropertyUpdatedOverride to push
 * settings to the provider and queue refreshes. When the provider changes, its update notifier,
 * schema event, execution context and the sort, group and filter collections are rewired to it.
 * Refreshes are coalesced: QueueAutoRefresh enqueues one DoRefreshInternal on the execution
 * context, which flushes the provider, copies its schema and count, and raises SchemaChanged when
 * a schema change was marked. Item change calls go out to the provider through the Notify methods,
 * while the On methods refresh ActualCount and rebroadcast to UpdateNotifier.
 */
#pragma warning disable 1591



namespace Infragistics.Controls.DataSource.Implementation
{
	using System;
	using System.Linq;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Reflection;

	
	using Infragistics;
	using Infragistics.Portable.Runtime;
	using Infragistics.Win.DataVisualization.DataSource;

	[Widget]
	[TSIgnore]
	[DontObfuscate]
	internal abstract class BaseDataSource : IWidgetInternalObject, 
			IDataSource,
			ISupportsDataChangeNotifications, 
			IDataSourceSupportsIndexedAccess, 
			IDataSourceSupportsCount			
	{
	
		/// <summary>
		/// Returned by the IWidgetInternalObject getter when set; while it is null that getter
		/// returns a new CreateExternalObject result on each read and does not store it here.
		/// </summary>
		internal Infragistics.Controls.DataSource.BaseDataSource ExternalObject;
	
			internal abstract Infragistics.Controls.DataSource.BaseDataSource CreateExternalObject();
			
		#region Private Members

		private SortDescriptionCollection _sortDescriptions;
		private SortDescriptionCollection _groupDescriptions;
		private FilterExpressionCollection _filterExpressions;

		private IDataSourceDataProvider _actualBaseDataProvider = null;

		internal const string ActualBaseDataProviderPropertyName = "ActualBaseDataProvider";

		[DontObfuscate()]
		protected abstract IDataSourceDataProvider ActualBaseDataProvider { get; }

		internal const string ActualSchemaPropertyName = "ActualSchema";
		private IDataSourceSchema _actualSchema = null;

		internal const string ActualCountPropertyName = "ActualCount";
		private int _actualCount = 0;

		internal const string FirstVisibleIndexRequestedPropertyName = "FirstVisibleIndexRequested";
		private int _firstVisibleIndexRequested = 0;

		internal const string LastVisibleIndexRequestedPropertyName = "LastVisibleIndexRequested";
		private int _lastVisibleIndexRequested = 0;

		internal const string UpdateNotifierPropertyName = "UpdateNotifier";
		private IDataSourceUpdateNotifier _updateNotifier = null;

		private IDataSourceDataProviderUpdateNotifier _dataProviderUpdateNotifier;

		internal const string ExecutionContextPropertyName = "ExecutionContext";
		private IDataSourceExecutionContext _executionContext = null;

		private bool _isInitializing = false;
		private bool _shouldEmitSectionHeaders = true;

		internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";
		private bool _deferAutoRefresh = false;

		internal const string PrimaryKeyPropertyName = "PrimaryKey";
		private string[] _primaryKey;

		internal const string ActualPrimaryKeyPropertyName = "ActualPrimaryKey";
		private string[] _actualPrimaryKey;

		internal const string PropertiesRequestedPropertyName = "PropertiesRequested";
		private string[] _propertiesRequested;

		internal const string NotifyUsingSourceIndexesPropertyName = "NotifyUsingSourceIndexes";
		private bool _notifyUsingSourceIndexes = false;

		/// <summary>
		/// Set by the provider schema handler and cleared by RefreshInternal, which raises
		/// SchemaChanged only while this is true.
		/// </summary>
		private bool _schemaDirty = false;
		/// <summary>
		/// True from the moment DoRefreshInternal is enqueued until it runs, so repeated
		/// QueueAutoRefresh calls enqueue at most one pass.
		/// </summary>
		internal bool _autoRefreshQueued = false;

		internal const string ShouldEmitSectionHeadersPropertyName = "ShouldEmitSectionHeaders";

		private bool _shouldEmitSectionFooters = false;


		internal const string ShouldEmitSectionFootersPropertyName = "ShouldEmitSectionFooters";

		internal const string ShouldEmitShiftedRowsPropertyName = "ShouldEmitShiftedRows";

		private bool _shouldEmitShiftedRows = true;
		/// <summary>
		/// Set on every provider schema change; EnsureComparables recomputes _schemaComparables
		/// only while it is true and clears it after a successful pass.
		/// </summary>
		private bool _comparablesDirty = false;
		/// <summary>
		/// One flag per schema property name, in schema order, true when that property's type or
		/// its nullable underlying type implements IComparable.
		/// </summary>
		protected bool[] _schemaComparables;


		#endregion			
			
		#region Constructor

		/// <summary>
		/// The provider notifier is created once and handed to each provider that becomes current;
		/// the three listeners route every edit of sort, group or filter collections into a queued
		/// refresh.
		/// </summary>
		public BaseDataSource()
		{
			_dataProviderUpdateNotifier = new DefaultDataSourceDataProviderUpdateNotifier(this);

			_sortDescriptions = new SortDescriptionCollection();
			_groupDescriptions = new SortDescriptionCollection();
			_sortDescriptions.AddListener(SortDescriptions_CollectionChanged);
			_groupDescriptions.AddListener(GroupDescriptions_CollectionChanged);
			_filterExpressions = new FilterExpressionCollection();
			_filterExpressions.AddListener(FilterExpressions_CollectionChanged);

		}
		
#endregion // Constructor

		    object IWidgetInternalObject.ExternalObject
		    {
		        // Falls back to a freshly created external object when none has been assigned.
		        get { return this.ExternalObject ?? CreateExternalObject(); }
                
		    }
		
		#region Events - OnCollectionChanged

		private void SortDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnSortDescriptionsChanged(e);
		}

		private void GroupDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnGroupDescriptionsChanged(e);
		}

		private void FilterExpressions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnFilterExpressionsChanged(e);
		}

		[DontObfuscate()]
		protected virtual void OnSortDescriptionsChanged(NotifyCollectionChangedEventArgs args)
		{
			this.QueueAutoRefresh();
		}

		[DontObfuscate()]
		protected virtual void OnGroupDescriptionsChanged(NotifyCollectionChangedEventArgs args)
		{
			// With grouping unsupported, edits to the group collection neither update HasGroups
			// nor queue a refresh.
			if (this.IsGroupingSupported)
			{
				if (this.GroupDescriptions != null &&
					this.GroupDescriptions.All.Count > 0)
				{
					this.HasGroups = true;
				}
				else
				{
					this.HasGroups = false;
				}

				this.QueueAutoRefresh();
			}
		}

		/// <summary>
		/// True when at least one group description existed at the last group collection change
		/// seen while grouping was supported.
		/// </summary>
		protected bool HasGroups { get; set; }

		[DontObfuscate()]
		protected virtual void OnFilterExpressionsChanged(NotifyCollectionChangedEventArgs args)
		{
			this.QueueAutoRefresh();
		}



		#endregion //Events - OnCollectionChanged

		#region Public Properties

		public virtual bool IsPlaceholderItem(int index)
		{
			return false;
		}

		protected internal IExternalDataSource ExternalDataSource { get; set; }

		public IDataSourceSchema ActualSchema
		{
			get
			{
				return this._actualSchema;
			}
			internal set
			{
				var oldValue = _actualSchema;
				this._actualSchema = value;

				// Compared by reference, so assigning a different schema object with identical
				// content still counts as a change.
				if (!object.ReferenceEquals(oldValue, _actualSchema))
				{
					OnPropertyUpdated(ActualSchemaPropertyName, oldValue, _actualSchema);
				}
			}
		}
		
		public int ActualCount
		{
			get
			{
				return this._actualCount;
			}
			internal set
			{
				var oldValue = _actualCount;
				this._actualCount = value;

				if (oldValue != _actualCount)
				{
					OnPropertyUpdated(ActualCountPropertyName, oldValue, _actualCount);
				}
			}
		}

		[JAVASuppressWidgetMember]
		public int FirstVisibleIndexRequested
		{
			get
			{
				return this._firstVisibleIndexRequested;
			}
			set
			{
				var oldValue = _firstVisibleIndexRequested;
				this._firstVisibleIndexRequested = value;

				if (oldValue != _firstVisibleIndexRequested)
				{
					OnPropertyUpdated(FirstVisibleIndexRequestedPropertyName, oldValue, _firstVisibleIndexRequested);
				}
			}
		}

		[JAVASuppressWidgetMember]
		public int LastVisibleIndexRequested
		{
			get
			{
				return this._lastVisibleIndexRequested;
			}
			set
			{
				var oldValue = _lastVisibleIndexRequested;
				this._lastVisibleIndexRequested = value;

				if (oldValue != _lastVisibleIndexRequested)
				{
					OnPropertyUpdated(LastVisibleIndexRequestedPropertyName, oldValue, _lastVisibleIndexRequested);
				}
			}
		}

		[JAVASuppressWidgetMember]
		public IDataSourceUpdateNotifier UpdateNotifier
		{
			get
			{
				return this._updateNotifier;
			}
			set
			{
				var oldValue = _updateNotifier;
				this._updateNotifier = value;

				if (!object.ReferenceEquals(oldValue, _updateNotifier))
				{
					OnPropertyUpdated(UpdateNotifierPropertyName, oldValue, _updateNotifier);
				}
			}
		}

		#endregion //Public Properties

		#region IDataSource Accessors

		public virtual object GetItemAtIndex(int index)
		{
			return null;
		}

		/// <summary>
		/// Special rows answer their own values; with no provider every item, special rows
		/// included, yields null.
		/// </summary>
		public virtual object GetItemProperty(object item, string propertyName)
		{
			if (this.ActualBaseDataProvider != null)
			{
				if (item is DataSourceSpecialRow)
				{
					return GetSpecialRowItemValue((DataSourceSpecialRow)item, propertyName);
				}
				else
				{
					return this.ActualBaseDataProvider.GetItemValue(item, propertyName);
				}
			}
			return null;
		}

		[DontObfuscate()]
		protected internal object GetSpecialRowItemValue(DataSourceSpecialRow item, string valueName)
		{
			// A shifted row reads through to its target row via GetItemProperty, so a target that
			// is itself a special row is resolved again.
			if (item.RowType == DataSourceRowType.ShiftedRow)
			{
				return GetItemProperty(item.TargetRow, valueName);
			}
			else
			{
				return item.GetValue(valueName);
			}
			
		}

		public virtual object GetItemPropertyAtIndex(int index, string valueName)
		{
			return null;
		}

	
		
		[SuppressWidgetMember()]
		public virtual bool FullSectionInformationWillForceLoad { get { return false; } }
		
		#endregion //IDataSource Accessors

		#region Property Changes

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// PropertyChanged listeners run before PropertyUpdatedOverride, so they see the new value
		/// before it has been pushed to the provider or a refresh queued.
		/// </summary>
		[DontObfuscate()]
		protected void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}

			PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}

		[DontObfuscate()]
		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			switch (propertyName)
			{
				// Copying the key re-enters OnPropertyUpdated for ActualPrimaryKey, so setting
				// PrimaryKey to a new array raises PropertyChanged twice, first for PrimaryKey and
				// then for ActualPrimaryKey, and ends in OnActualPrimaryKeyChanged.
				case PrimaryKeyPropertyName:
					this.ActualPrimaryKey = this.PrimaryKey;
					break;
				case ActualPrimaryKeyPropertyName:
					this.OnActualPrimaryKeyChanged((string[])oldValue, (string[])newValue);
					break;
				case ExecutionContextPropertyName:
					if (ActualBaseDataProvider != null)
					{
						this.ActualBaseDataProvider.ExecutionContext = this.ExecutionContext;
					}

					this.QueueAutoRefresh();
					break;
				case FirstVisibleIndexRequestedPropertyName:
				case LastVisibleIndexRequestedPropertyName:
					this.OnRequestedVisibleRangeChanged();
					break;
				// This name has no constant in this class; the provider rewiring runs only when a
				// caller passes exactly this string together with the old and new providers.
				case "ActualDataProvider":
					this.OnActualDataProviderChanged(oldValue, newValue);
					break;
				case DeferAutoRefreshPropertyName:

					if (this.ActualBaseDataProvider != null)
					{
						this.ActualBaseDataProvider.DeferAutoRefresh = this.DeferAutoRefresh;
					}

					// Only switching deferral off queues a refresh; switching it on just forwards
					// the flag to the provider.
					if (!((bool)newValue))
					{
						this.QueueAutoRefresh();
					}
					break;
				case PropertiesRequestedPropertyName:
					if (this.ActualBaseDataProvider != null)
					{
						this.ActualBaseDataProvider.PropertiesRequested = this.PropertiesRequested;
					}
					break;
				// These options change nothing here directly; they only queue a refresh.
				case ShouldEmitSectionHeadersPropertyName:
				case ShouldEmitSectionFootersPropertyName:
				case ShouldEmitShiftedRowsPropertyName:
					QueueAutoRefresh();
					break;
				default:
					break;
			}
		}



		/// <summary>
		/// Forwards to the virtual hook, which does nothing in this class.
		/// </summary>
		[DontObfuscate()]
		protected void OnActualPrimaryKeyChanged(string[] oldValue, string[] newValue)
		{
			this.OnActualPrimaryKeyChangedOverrride(oldValue, newValue);
		}

		[DontObfuscate()]
		protected virtual void OnActualPrimaryKeyChangedOverrride(string[] oldValue, string[] newValue)
		{
		}
		#endregion //Property Changes

		#region Event Propagation


		public virtual bool IsVirtual
		{
			get { return false; }
		}
		#endregion // Event Propagation

		#region Collections Listeners

		[DontObfuscate()]
		protected IDataSourceDataProviderUpdateNotifier DataProviderUpdateNotifier
		{
			get
			{
				return _dataProviderUpdateNotifier;
			}
		}
		/// <summary>
		/// Detaches the old provider before attaching the new one so the old provider stops
		/// reporting into this source. NotifyUsingSourceIndexes is read through
		/// ActualBaseDataProvider rather than newValue, so that property must already return the
		/// new provider when this runs.
		/// </summary>
		[DontObfuscate()]
		protected void OnActualDataProviderChanged(object oldValue, object newValue)
		{
			IDataSourceDataProvider oldDataProvider = (IDataSourceDataProvider)oldValue;
			IDataSourceDataProvider newDataProvider = (IDataSourceDataProvider)newValue;

			if (oldDataProvider != null)
			{
				oldDataProvider.UpdateNotifier = null;
			}

			if (newDataProvider != null)
			{
				newDataProvider.UpdateNotifier = this._dataProviderUpdateNotifier;
			}

			if (oldDataProvider != null)
			{
				oldDataProvider.SchemaChanged -= BaseDataProvider_SchemaChanged;
			}

			if (newDataProvider != null)
			{
				newDataProvider.SchemaChanged += BaseDataProvider_SchemaChanged;
				newDataProvider.ExecutionContext = this.ExecutionContext;
				this.NotifyUsingSourceIndexes = this.ActualBaseDataProvider.NotifyUsingSourceIndexes;
			}
			else
			{
				this.NotifyUsingSourceIndexes = false;
			}

			if (oldDataProvider != null)
			{
				// Unlinking the collections from the old provider comes before linking them to the
				// new one, so edits are mirrored to one provider at a time.
				this.SortDescriptions.SyncTarget = null;
				this.GroupDescriptions.SyncTarget = null;
				this.FilterExpressions.SyncTarget = null;
			}

			if (newDataProvider != null)
			{
				this.SortDescriptions.SyncTarget = newDataProvider.SortDescriptions;
				this.GroupDescriptions.SyncTarget = newDataProvider.GroupDescriptions;
				this.FilterExpressions.SyncTarget = newDataProvider.FilterExpressions;

				// A null request list is not pushed, so the new provider keeps its own setting
				// when nothing was requested here.
				if (this.PropertiesRequested != null)
				{
					newDataProvider.PropertiesRequested = this.PropertiesRequested;
				}

			}

			// A refresh is queued even when both old and new providers are null.
			this.QueueAutoRefresh();
		}

		[DontObfuscate()]
		protected virtual void OnRequestedVisibleRangeChanged()
		{
			// In most cases, does not need to do anything. Only needed for virtualization data sources.
		}
		#endregion // Collections Listeners

		#region Data Source

     

		public IDataSourceExecutionContext ExecutionContext
		{
			get
			{
				return _executionContext;
			}
			set
			{
				var oldValue = _executionContext;
				_executionContext = value;
				// Interface != compares references; a change is copied to the provider and queues
				// a refresh.
				if (_executionContext != oldValue)
				{
					OnPropertyUpdated(ExecutionContextPropertyName, oldValue, _executionContext);
				}
			}
		}

		public event DataSourceSchemaChangedHandler SchemaChanged;

		/// <summary>
		/// True only when both an execution context and a provider are present.
		/// </summary>
		[DontObfuscate()]
		protected virtual bool CanInitialize()
		{
			if (this._executionContext != null &&
				(this.ActualBaseDataProvider != null))
			{
				return true;
			}

			return false;
		}

		[DontObfuscate()]
		protected bool IsInitializing
		{
			get
			{
				return this._isInitializing;
			}
		}
		#endregion //Data Source

		#region Data Operations

		public virtual bool IsSortingSupported
		{
			get { return false; }
		}

	 

		public virtual bool IsFilteringSupported
		{
			get { return false; }
		}

		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return this._sortDescriptions;
			}
		}

		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return this._groupDescriptions;
			}
		}

		public FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this._filterExpressions;
			}
		}

		#endregion // Data Operations

		#region IDataSource Settings

		[JAVASuppressWidgetMember]
		public bool DeferAutoRefresh
		{
			get
			{
				return _deferAutoRefresh;
			}
			set
			{
				bool oldValue = _deferAutoRefresh;
				_deferAutoRefresh = value;
				if (_deferAutoRefresh != oldValue)
				{
					OnPropertyUpdated(DeferAutoRefreshPropertyName, oldValue, _deferAutoRefresh);
				}
			}
		}

		[JAVASuppressWidgetMember]
		public string[] PrimaryKey
		{
			get
			{
				return _primaryKey;
			}
			set
			{
				var oldValue = _primaryKey;
				_primaryKey = value;
				// Arrays are compared by reference, so assigning a new array such as {"Id"} over
				// an existing {"Id"} still counts as a change and recomputes ActualPrimaryKey.
				if ((_primaryKey != oldValue))
				{
					OnPropertyUpdated(PrimaryKeyPropertyName, oldValue, this._primaryKey);
				}
			}
		}
		public string[] ActualPrimaryKey
		{
			get
			{
				return this._actualPrimaryKey;
			}
			internal set
			{
				var oldValue = this._actualPrimaryKey;
				this._actualPrimaryKey = value;
				if (this._actualPrimaryKey != oldValue)
				{
					OnPropertyUpdated(ActualPrimaryKeyPropertyName, oldValue, this._actualPrimaryKey);
				}
			}
		}


		[JAVASuppressWidgetMember]
		public string[] PropertiesRequested
		{
			get
			{
				return this._propertiesRequested;
			}
			set
			{
				string[] oldValue = this._propertiesRequested;
				this._propertiesRequested = value;
				if (this._propertiesRequested != oldValue)
				{
					OnPropertyUpdated(PropertiesRequestedPropertyName, oldValue, this._propertiesRequested);
				}
			}
		}

		/// <summary>
		/// Mirrored from the provider on each provider change, and reset to false when there is
		/// none.
		/// </summary>
		public bool NotifyUsingSourceIndexes
		{
			get
			{
				return this._notifyUsingSourceIndexes;
			}
			internal set
			{
				bool oldValue = this._notifyUsingSourceIndexes;
				this._notifyUsingSourceIndexes = value;
				if (this._notifyUsingSourceIndexes != oldValue)
				{
					OnPropertyUpdated(NotifyUsingSourceIndexesPropertyName, oldValue, this._notifyUsingSourceIndexes);
				}
			}
		}

		#endregion // IDataSource Settings

		#region IDS Feature Support

		public virtual bool IsItemIndexLookupSupported
		{
			get { return false; }
		}

		public virtual bool IsKeyIndexLookupSupported
		{
			get { return false; }
		}
		#endregion // IDS Feature Support

		#region Initialization

		[DontObfuscate()]
		protected virtual void InitializeOverride()
		{

		}
		#endregion // Initialization

		#region Fetching

		/// <summary>
		/// Every count read from the provider passes through here before it reaches ActualCount;
		/// this class returns it unchanged, for example 10 stays 10.
		/// </summary>
		[DontObfuscate()]
		protected virtual int ResolveFullCount(int count)
		{
			return count;
		}
		#endregion // Fetching

		#region IDS Internal

		#region IDataSourceDataProvider Event Handlers

		/// <summary>
		/// Needs a non-null ExecutionContext, since the work is run through it. While
		/// DeferAutoRefresh is true QueueAutoRefresh returns at once and no refresh would publish
		/// the new schema, so the schema and count are applied and SchemaChanged is raised right
		/// here; otherwise the queued refresh does that work.
		/// </summary>
		private void BaseDataProvider_SchemaChanged(object sender, DataSourceDataProviderSchemaChangedEventArgs args)
		{
			this.ExecutionContext.Execute(new DataSourceExecutionContextExecuteCallback(() =>
				{	
					_schemaDirty = true;
					_comparablesDirty = true;
					QueueAutoRefresh();
					if (this.DeferAutoRefresh)
					{
						this.ActualSchema = args.Schema;
						this.ActualCount = ResolveFullCount(args.Count);
						NotifySchemaChanged();
					}
					
				}));
			
		}
		/// <summary>
		/// The handler is copied to a local before the null check so a concurrent unsubscribe
		/// cannot null it between the check and the call.
		/// </summary>
		void NotifySchemaChanged()
		{
			var handler = this.SchemaChanged;

			if (handler != null)
			{
				handler(this, new DataSourceSchemaChangedEventArgs(this.ActualSchema, this.ActualCount));
			}	
		}
		#endregion IDataSourceDataProvider Event Handlers
		#region Data Operations



		/// <summary>
		/// Non-virtual entry point; the overridable version updates ActualCount from the provider
		/// before broadcasting, so UpdateNotifier listeners already see the new count.
		/// </summary>
		[DontObfuscate()]
		protected internal void OnSetItem(int index, object oldItem, object newItem)
		{
			this.OnSetItemOverride(index, oldItem, newItem);
		}

		[DontObfuscate()]
		protected internal virtual void OnBroadcastSetItem(int index, object oldItem, object newItem)
		{
			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifySetItem(index, oldItem, newItem);
			}
		}

		/// <summary>
		/// Without a provider ActualCount keeps its old value but the change is still broadcast.
		/// </summary>
		[DontObfuscate()]
		protected internal virtual void OnSetItemOverride(int index, object oldItem, object newItem)
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualCount = this.ResolveFullCount(ActualBaseDataProvider.ActualCount);
			}
			this.OnBroadcastSetItem(index, oldItem, newItem);
		}


		/// <summary>
		/// Same order as OnSetItem: recount from the provider, then broadcast the clear.
		/// </summary>
		[DontObfuscate()]
		protected internal void OnClearItems()
		{
			this.OnClearItemsOverride();
		}

		[DontObfuscate()]
		protected internal virtual void OnBroadcastClearItems()
		{

			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyClearItems();
			}
		}

		[DontObfuscate()]
		protected internal virtual void OnClearItemsOverride()
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualCount = this.ResolveFullCount(ActualBaseDataProvider.ActualCount);
			}
			this.OnBroadcastClearItems();
		}

		/// <summary>
		/// Same order as OnSetItem: recount from the provider, then broadcast the insert at the
		/// given index.
		/// </summary>
		[DontObfuscate()]
		protected internal void OnInsertItem(int index, object newItem)
		{
			this.OnInsertItemOverride(index, newItem);
		}

		[DontObfuscate()]
		protected internal virtual void OnBroadcastInsertItem(int index, object newItem)
		{

			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyInsertItem(index, newItem);
			}
		}

		[DontObfuscate()]
		protected internal virtual void OnInsertItemOverride(int index, object newItem)
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualCount = this.ResolveFullCount(ActualBaseDataProvider.ActualCount);
			}
			this.OnBroadcastInsertItem(index, newItem);
		}

		/// <summary>
		/// Same order as OnSetItem: recount from the provider, then broadcast the removal.
		/// </summary>
		[DontObfuscate()]
		protected internal void OnRemoveItem(int index, object oldItem)
		{
			this.OnRemoveItemOverride(index, oldItem);
		}

		[DontObfuscate()]
		protected internal virtual void OnBroadcastRemoveItem(int index, object oldItem)
		{

			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyRemoveItem(index, oldItem);
			}
		}

		[DontObfuscate()]
		protected internal virtual void OnRemoveItemOverride(int index, object oldItem)
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualCount = this.ResolveFullCount(ActualBaseDataProvider.ActualCount);
			}
			this.OnBroadcastRemoveItem(index, oldItem);
		}

		/// <summary>
		/// The Notify methods pass changes on to the provider and change nothing here; with no
		/// provider the call is dropped.
		/// </summary>
		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.NotifySetItem(index, oldItem, newItem);
			}
		}

		public void NotifyClearItems()
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.NotifyClearItems();
			}
		}

		public void NotifyInsertItem(int index, object newItem)
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.NotifyInsertItem(index, newItem);
			}
		}

		public void NotifyRemoveItem(int index, object oldItem)
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.NotifyRemoveItem(index, oldItem);
			}
		}

		#endregion // Data Operations

		#region Queued Updates and Flushing


		/// <summary>
		/// The provider is asked to queue on every call, but this source enqueues at most one pass;
		/// for example, three sort edits before the context runs its queue give three provider
		/// requests and one DoRefreshInternal. With no execution context nothing is enqueued and
		/// the flag stays false, so a later call can still enqueue.
		/// </summary>
		public void QueueAutoRefresh()
		{
			if (this.DeferAutoRefresh)
				return;
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.QueueAutoRefresh();
			}

			if (this._autoRefreshQueued)
				return;

			if (this.ExecutionContext != null)
			{
				this._autoRefreshQueued = true;
				
				this.ExecutionContext.EnqueueAction(new DataSourceExecutionContextExecuteCallback(DoRefreshInternal));
			}
		}
		
		/// <summary>
		/// A deferred pass only clears the flag and drops the refresh.
		/// </summary>
		internal void DoRefreshInternal()
		{
			if (this.DeferAutoRefresh == true)
			{
				this._autoRefreshQueued = false;
				return;
			}

			if (ActualBaseDataProvider != null)
			{
				// The provider is flushed even when no pass is queued here, which is what
				// FlushAutoRefresh relies on.
				this.ActualBaseDataProvider.FlushAutoRefresh();
			}


			if (!this._autoRefreshQueued)
			{
				return;
			}

			// The flag is cleared before refreshing so a QueueAutoRefresh raised during the
			// refresh enqueues a fresh pass instead of being swallowed.
			this._autoRefreshQueued = false;

			this.RefreshInternal();
		}
			
		/// <summary>
		/// Copies state from the provider, lets the subclass hook run, and raises SchemaChanged
		/// last so listeners see the final schema, count and key.
		/// </summary>
		internal void RefreshInternal()
		{
			if (ActualBaseDataProvider != null)
			{
			
				this.ActualSchema = this.ActualBaseDataProvider.ActualSchema;
				this.ActualCount = this.ResolveFullCount(ActualBaseDataProvider.ActualCount);
			}

			// An explicit PrimaryKey wins; the schema key is used only when none was set.
			if (this.ActualSchema != null && this.PrimaryKey == null)
			{
				this.ActualPrimaryKey = this.ActualSchema.PrimaryKey;
			}
			
			this.RefreshInternalOverride();

			if (this._schemaDirty)
			{
				this._schemaDirty = false;
				this.NotifySchemaChanged();
			}
		}

		[DontObfuscate()]
		protected virtual void RefreshInternalOverride()
		{
		}

		/// <summary>
		/// Runs the queued pass synchronously rather than waiting for the execution context.
		/// </summary>
		public void FlushAutoRefresh()
		{
			this.DoRefreshInternal();
		}


		/// <summary>
		/// Runs unconditionally, ignoring DeferAutoRefresh, and leaves _autoRefreshQueued as it
		/// was, so a pass already enqueued still runs afterwards.
		/// </summary>
		public void Refresh()
		{
			if (ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.Refresh();
			}
			this.RefreshInternal();
		}
		#endregion // Queued Updates and Flushing

		#region Methods

		public virtual int IndexOfItem(object item)
		{
			return -1;
		}

		[JAVASuppressWidgetMember]
		public virtual int IndexOfKey(object[] key)
		{
			return -1;
		}

		/// <summary>
		/// The caller supplies key with room for at least ActualPrimaryKey.Length values; for a key
		/// of {"A", "B"}, key[0] gets the item's A value and key[1] its B value. With no key or no
		/// provider the array is left untouched.
		/// </summary>
		[DontObfuscate()]
		protected virtual void GetPrimaryKeyValue(object item, object[] key)
		{
			var actualKey = this.ActualPrimaryKey;

			if (actualKey == null ||
				actualKey.Length < 1 ||
				ActualBaseDataProvider == null)
			{
				return;
			}

			var actualKeyLength = actualKey.Length;


			for (var i = 0; i < actualKeyLength; i++)
			{
				key[i] = ActualBaseDataProvider.GetItemValue(item, actualKey[i]);
			}
		}

		/// <summary>
		/// Every row is a normal row unless a subclass reports otherwise.
		/// </summary>
		public virtual DataSourceRowType GetRowType(int row)
		{
			return DataSourceRowType.Normal;
		}

		/// <summary>
		/// The same path is returned for every row type.
		/// </summary>
		public virtual string GetMainValuePath(DataSourceRowType rowType)
		{
			return "SectionInformation";
		}
		

		public virtual int[] GetStickyRows()
		{
			return null;
		}

		/// <summary>
		/// Section header and footer rows span the row; every other type does not.
		/// </summary>
		public virtual bool IsRowSpanning(DataSourceRowType rowType)
		{
			return rowType == DataSourceRowType.SectionHeader ||
					   rowType == DataSourceRowType.SectionFooter;
		}

			public virtual int GetStickyRowPriority(int row)
		{
			return -1;
		}
			public virtual bool IsExclusivelySticky(int row)
			{
				return false;
			}
			public virtual void PinRow(object[] key)
			{
				
			}

			public virtual void UnpinRow(object[] key)
			{
				
			}

			public void ClearPinnedRows()
			{
				
			}

			public virtual bool IsRowPinned(int row)
			{
				return false;
			}
			#endregion // Methods

		#region IDS Behavioral Features



		public virtual bool IsGroupingSupported
		{
			get
			{
				return false;
			}
		}

		public bool ShouldEmitSectionHeaders
		{
			get
			{
				return this._shouldEmitSectionHeaders;
			}
			set
			{
				var oldValue = _shouldEmitSectionHeaders;
				this._shouldEmitSectionHeaders = value;
				if (this._shouldEmitSectionHeaders != oldValue)
				{
					OnPropertyUpdated(ShouldEmitSectionHeadersPropertyName, oldValue, this._shouldEmitSectionHeaders);
				}
			}
		}

		public bool ShouldEmitSectionFooters
		{
			get
			{
				return this._shouldEmitSectionFooters;
			}
			set
			{
				bool oldValue = _shouldEmitSectionFooters;
				this._shouldEmitSectionFooters = value;
				if (this._shouldEmitSectionFooters != oldValue)
				{
					OnPropertyUpdated(ShouldEmitSectionFootersPropertyName, oldValue, this._shouldEmitSectionFooters);
				}
			}
		}

		public bool ShouldEmitShiftedRows
		{
			get
			{
				return this._shouldEmitShiftedRows;
			}
			set
			{
				bool oldValue = _shouldEmitShiftedRows;
				this._shouldEmitShiftedRows = value;
				if (this._shouldEmitShiftedRows != oldValue)
				{
					OnPropertyUpdated(ShouldEmitShiftedRowsPropertyName, oldValue, this._shouldEmitShiftedRows);
				}
			}
		}

		#endregion // IDS Behavioral Features

		#region Protected Members

		/// <summary>
		/// Finds the first item from FirstVisibleIndexRequested that is not a special row, stepping
		/// up to LastVisibleIndexRequested, and reflects each schema property's type on it. If no
		/// such item is found, the array has already been replaced with all false values and the
		/// dirty flag stays set, so the next call tries again.
		/// </summary>
		[DontObfuscate()]
		protected void EnsureComparables(IDataSourceSchema schema)
		{
			if (this._comparablesDirty &&
				this.ActualCount > 0)
			{
				this._schemaComparables = new bool[schema.PropertyNames.Length];

				var itemIndex = this.FirstVisibleIndexRequested;
				var item = GetItemAtIndex(itemIndex);

				while (item is DataSourceSpecialRow)
				{
					if (itemIndex >= this.LastVisibleIndexRequested)
					{
						break;
					}
					itemIndex++;
					item = GetItemAtIndex(itemIndex);
				}

				if (item == null ||
					item is DataSourceSpecialRow)
				{
					return;
				}

				var itemType = item.GetType();
				for (int i = 0; i < schema.PropertyNames.Length; i++)
				{
					var propertyInfo = itemType.GetProperty(schema.PropertyNames[i]);

					Type iComparable = typeof(IComparable);
					// For int the first check passes; for int? it fails, and the second check
					// passes because Nullable.GetUnderlyingType gives int. For a non-nullable type
					// that check gets null, and IsAssignableFrom(null) is false, so the flag stays
					// false.
					this._schemaComparables[i] = iComparable.IsAssignableFrom(propertyInfo.PropertyType);
					if (!this._schemaComparables[i])
					{
						this._schemaComparables[i] = iComparable.IsAssignableFrom(Nullable.GetUnderlyingType(propertyInfo.PropertyType));
					}
				}

				_comparablesDirty = false;
			}
		}
		#endregion // Protected Members

		#region Public Methods

		/// <summary>
		/// Delegates straight to the provider, so a provider must be present.
		/// </summary>
		public virtual DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
		{
			return this.ActualBaseDataProvider.ResolveSchemaPropertyType(propertyPath);
		}
		#endregion // Public Methods


		#endregion // IDS Internal


	}
}
#pragma warning restore 1591
