/*
 * Exposes a public data-source object that hands every property, method and event to an internal
 * implementation object supplied at construction. The constructor links the two both ways: the
 * wrapper keeps the implementation in a readonly field and sets the implementation's
 * ExternalObject to itself, and IWidgetExternalObject.InternalObject hands the implementation
 * back. Each settable property has a ShouldSerialize and Reset pair built on a per-property
 * default, and Reset runs all of these pairs' resets. The two events are relayed lazily: the
 * wrapper subscribes to the implementation only while at least one outside handler is attached,
 * and re-raises with itself as the sender.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// The base class for data sources that pass their members through to an internal implementation.
    /// </summary>
    public abstract class BaseDataSource : IDataSource, 
        ISupportsDataChangeNotifications, IDataSourceSupportsIndexedAccess, 
        IDataSourceSupportsCount, IWidgetExternalObject
    {
        #region External Implementation Object

        /// <summary>
        /// Besides the two event handler fields, this is the only state the wrapper holds. It is
        /// readonly, so a wrapper stays bound to one implementation for its lifetime. Derived
        /// classes read it directly so they can cast it to their more specific implementation type.
        /// </summary>
        internal readonly Implementation.BaseDataSource _implementation;

        /// <summary>
        /// Internal, so only types in this assembly can pair a wrapper with an existing
        /// implementation. The public constructors of the derived classes create the implementation
        /// themselves and pass it here.
        /// </summary>
        internal BaseDataSource(Implementation.BaseDataSource impl)
        {
            _implementation = impl;
            // Back-reference from the implementation to this wrapper. It is set inside the
            // constructor, before any other member can run, so code that holds only the
            // implementation can reach the public object.
            _implementation.ExternalObject = this;
        }
        #endregion // External Implementation Object

        #region Public Properties

        /// <summary>
        /// Read from the implementation on every get. The wrapper does no counting or caching of
        /// its own.
        /// </summary>
        public int ActualCount
        {
            get
            {
                return this.Implementation.ActualCount;
            }
        }

        public string[] ActualPrimaryKey
        {
            get
            {
                return this.Implementation.ActualPrimaryKey;
            }
        }

        
        public IDataSourceSchema ActualSchema
        {
            get
            {
                return this.Implementation.ActualSchema;
            }
        }

        
        /// <summary>
        /// The serialization default is false. ShouldSerializeDeferAutoRefresh reports true only
        /// when the value has been turned on, and ResetDeferAutoRefresh writes false back.
        /// </summary>
        public bool DeferAutoRefresh
        {
            get
            {
                return this.Implementation.DeferAutoRefresh;
            }
            set
            {
                this.Implementation.DeferAutoRefresh = value;            
            }
        }

        /// <summary>
        /// Follows the component-model ShouldSerialize convention: true means the current value
        /// differs from its default and should be persisted. It must agree with the value that the
        /// matching Reset method writes, or a reset property would still be serialized.
        /// </summary>
        protected bool ShouldSerializeDeferAutoRefresh()
        {
            return this.DeferAutoRefresh == true;
        }

        /// <summary>
        /// Resets the value of the DeferAutoRefresh property to its default value, false.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDeferAutoRefresh()
        {
            this.DeferAutoRefresh = false;
        }



        /// <summary>
        /// Null is the default here. ShouldSerializeExecutionContext and ResetExecutionContext both
        /// treat null as the unset state, so any assigned context counts as set.
        /// </summary>
        public IDataSourceExecutionContext ExecutionContext
        {
            get
            {
                return this.Implementation.ExecutionContext;
            }
            set
            {
                this.Implementation.ExecutionContext = value;            
            }
        }

        protected bool ShouldSerializeExecutionContext()
        {
            return this.ExecutionContext != null;
        }

        /// <summary>
        /// Resets the value of the ExecutionContext property to its default value.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetExecutionContext()
        {
            this.ExecutionContext = null;
        }





        /// <summary>
        /// Get-only, so callers change filtering by editing the returned collection in place, not
        /// by replacing it. GroupDescriptions and SortDescriptions work the same way, and Reset
        /// leaves all three collections untouched.
        /// </summary>
        public FilterExpressionCollection FilterExpressions
        {
            get
            {
                return this.Implementation.FilterExpressions;
            }
        }

        
        /// <summary>
        /// Paired with LastVisibleIndexRequested. Both default to 0, and 0 is also the value that
        /// their ShouldSerialize methods compare against and their Reset methods restore.
        /// </summary>
        public int FirstVisibleIndexRequested
        {
            get
            {
                return this.Implementation.FirstVisibleIndexRequested;
            }
            set
            {
                this.Implementation.FirstVisibleIndexRequested = value;            
            }
        }

        protected bool ShouldSerializeFirstVisibleIndexRequested()
        {
            return this.FirstVisibleIndexRequested != 0;
        }

        /// <summary>
        /// Resets the value of the FirstVisibleIndexRequested property to its default value, 0.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFirstVisibleIndexRequested()
        {
            this.FirstVisibleIndexRequested = 0;
        }






        /// <summary>
        /// Typed as a SortDescriptionCollection, the same collection type that SortDescriptions
        /// returns.
        /// </summary>
        public SortDescriptionCollection GroupDescriptions
        {
            get
            {
                return this.Implementation.GroupDescriptions;
            }
        }

        /// <summary>
        /// Typed as the base implementation. LocalDataSource and VirtualDataSource hide this with a
        /// new property that casts _implementation to their own implementation type.
        /// </summary>
        internal Implementation.BaseDataSource Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        /// <summary>
        /// The Is...Supported flags are read-only here and come straight from the implementation.
        /// The wrapper cannot change what the implementation supports.
        /// </summary>
        public bool IsFilteringSupported
        {
            get
            {
                return this.Implementation.IsFilteringSupported;
            }
        }

        public bool IsGroupingSupported
        {
            get
            {
                return this.Implementation.IsGroupingSupported;
            }
        }

        public bool IsItemIndexLookupSupported
        {
            get
            {
                return this.Implementation.IsItemIndexLookupSupported;
            }
        }

        public bool IsKeyIndexLookupSupported
        {
            get
            {
                return this.Implementation.IsKeyIndexLookupSupported;
            }
        }

        public bool IsSortingSupported
        {
            get
            {
                return this.Implementation.IsSortingSupported;
            }
        }

        public bool IsVirtual
        {
            get
            {
                return this.Implementation.IsVirtual;
            }
        }

        /// <summary>
        /// Explicit interface member, so the implementation is handed out only when the wrapper is
        /// used through IWidgetExternalObject. It is the reverse of the ExternalObject link set in
        /// the constructor.
        /// </summary>
        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }



        
        public int LastVisibleIndexRequested
        {
            get
            {
                return this.Implementation.LastVisibleIndexRequested;
            }
            set
            {
                this.Implementation.LastVisibleIndexRequested = value;            
            }
        }

        protected bool ShouldSerializeLastVisibleIndexRequested()
        {
            return this.LastVisibleIndexRequested != 0;
        }

        /// <summary>
        /// Resets the value of the LastVisibleIndexRequested property to its default value, 0.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLastVisibleIndexRequested()
        {
            this.LastVisibleIndexRequested = 0;
        }


        public bool NotifyUsingSourceIndexes
        {
            get
            {
                return this.Implementation.NotifyUsingSourceIndexes;
            }
        }

        
        /// <summary>
        /// Settable key with a null default. ShouldSerializePrimaryKey checks only for null, so any
        /// array, even an empty one, counts as set. ActualPrimaryKey is a separate read-only value
        /// from the implementation.
        /// </summary>
        public string[] PrimaryKey
        {
            get
            {
                return this.Implementation.PrimaryKey;
            }
            set
            {
                this.Implementation.PrimaryKey = value;            
            }
        }

        protected bool ShouldSerializePrimaryKey()
        {
            return this.PrimaryKey != null;
        }

        /// <summary>
        /// Resets the value of the PrimaryKey property to its default value.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPrimaryKey()
        {
            this.PrimaryKey = null;
        }



        /// <summary>
        /// Null default, as with PrimaryKey: assigning an empty array still makes
        /// ShouldSerializePropertiesRequested return true.
        /// </summary>
        public string[] PropertiesRequested
        {
            get
            {
                return this.Implementation.PropertiesRequested;
            }
            set
            {
                this.Implementation.PropertiesRequested = value;            
            }
        }

        protected bool ShouldSerializePropertiesRequested()
        {
            return this.PropertiesRequested != null;
        }

        /// <summary>
        /// Resets the value of the PropertiesRequested property to its default value.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPropertiesRequested()
        {
            this.PropertiesRequested = null;
        }



        /// <summary>
        /// Defaults to false, like DeferAutoRefresh, so it is serialized only when turned on.
        /// </summary>
        public bool ShouldEmitSectionFooters
        {
            get
            {
                return this.Implementation.ShouldEmitSectionFooters;
            }
            set
            {
                this.Implementation.ShouldEmitSectionFooters = value;            
            }
        }

        protected bool ShouldSerializeShouldEmitSectionFooters()
        {
            return this.ShouldEmitSectionFooters == true;
        }

        /// <summary>
        /// Resets the value of the ShouldEmitSectionFooters property to its default value, false.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldEmitSectionFooters()
        {
            this.ShouldEmitSectionFooters = false;
        }



        /// <summary>
        /// Unlike the footer flag, this defaults to true. ShouldSerializeShouldEmitSectionHeaders
        /// therefore returns true only when the value is false, and the reset writes true.
        /// </summary>
        public bool ShouldEmitSectionHeaders
        {
            get
            {
                return this.Implementation.ShouldEmitSectionHeaders;
            }
            set
            {
                this.Implementation.ShouldEmitSectionHeaders = value;            
            }
        }

        protected bool ShouldSerializeShouldEmitSectionHeaders()
        {
            return this.ShouldEmitSectionHeaders == false;
        }

        /// <summary>
        /// Resets the value of the ShouldEmitSectionHeaders property to its default value, true.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldEmitSectionHeaders()
        {
            this.ShouldEmitSectionHeaders = true;
        }



        /// <summary>
        /// Also defaults to true, so it is serialized only when turned off.
        /// </summary>
        public bool ShouldEmitShiftedRows
        {
            get
            {
                return this.Implementation.ShouldEmitShiftedRows;
            }
            set
            {
                this.Implementation.ShouldEmitShiftedRows = value;            
            }
        }

        protected bool ShouldSerializeShouldEmitShiftedRows()
        {
            return this.ShouldEmitShiftedRows == false;
        }

        /// <summary>
        /// Resets the value of the ShouldEmitShiftedRows property to its default value, true.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldEmitShiftedRows()
        {
            this.ShouldEmitShiftedRows = true;
        }





        public SortDescriptionCollection SortDescriptions
        {
            get
            {
                return this.Implementation.SortDescriptions;
            }
        }

        /// <summary>
        /// Null default. ResetUpdateNotifier clears it, and Reset does so last.
        /// </summary>
        public IDataSourceUpdateNotifier UpdateNotifier
        {
            get
            {
                return this.Implementation.UpdateNotifier;
            }
            set
            {
                this.Implementation.UpdateNotifier = value;            
            }
        }

        protected bool ShouldSerializeUpdateNotifier()
        {
            return this.UpdateNotifier != null;
        }

        /// <summary>
        /// Resets the value of the UpdateNotifier property to its default value.
        ///
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUpdateNotifier()
        {
            this.UpdateNotifier = null;
        }


        /// <summary>
        /// From here on, each method passes its arguments to the implementation unchanged and
        /// returns its result. The wrapper adds no argument checks, so index, key and item
        /// validation rests with the implementation.
        /// </summary>
        public void ClearPinnedRows()
        {
            this.Implementation.ClearPinnedRows();
        }

        public void FlushAutoRefresh()
        {
            this.Implementation.FlushAutoRefresh();
        }

        public object GetItemAtIndex(int index)
        {
            return this.Implementation.GetItemAtIndex(index);
        }

        public object GetItemProperty(object item, string propertyName)
        {
            return this.Implementation.GetItemProperty(item, propertyName);
        }

        public object GetItemPropertyAtIndex(int index, string valueName)
        {
            return this.Implementation.GetItemPropertyAtIndex(index, valueName);
        }

        public string GetMainValuePath(DataSourceRowType rowType)
        {
            return this.Implementation.GetMainValuePath(rowType);
        }

        public DataSourceRowType GetRowType(int row)
        {
            return this.Implementation.GetRowType(row);
        }

        public int GetStickyRowPriority(int row)
        {
            return this.Implementation.GetStickyRowPriority(row);
        }

        public int[] GetStickyRows()
        {
            return this.Implementation.GetStickyRows();
        }

        public int IndexOfItem(object item)
        {
            return this.Implementation.IndexOfItem(item);
        }

        public int IndexOfKey(object[] key)
        {
            return this.Implementation.IndexOfKey(key);
        }

        public bool IsExclusivelySticky(int row)
        {
            return this.Implementation.IsExclusivelySticky(row);
        }

        public bool IsPlaceholderItem(int index)
        {
            return this.Implementation.IsPlaceholderItem(index);
        }

        public bool IsRowPinned(int row)
        {
            return this.Implementation.IsRowPinned(row);
        }

        public bool IsRowSpanning(DataSourceRowType rowType)
        {
            return this.Implementation.IsRowSpanning(rowType);
        }

        public void NotifyClearItems()
        {
            this.Implementation.NotifyClearItems();
        }

        /// <summary>
        /// The Notify methods report item changes to the implementation. The wrapper keeps no item
        /// list, so it cannot check that an index or item matches anything.
        /// </summary>
        public void NotifyInsertItem(int index, object newItem)
        {
            this.Implementation.NotifyInsertItem(index, newItem);
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            this.Implementation.NotifyRemoveItem(index, oldItem);
        }

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            this.Implementation.NotifySetItem(index, oldItem, newItem);
        }

        /// <summary>
        /// Takes a key array, the same shape that IndexOfKey and UnpinRow take.
        /// </summary>
        public void PinRow(object[] key)
        {
            this.Implementation.PinRow(key);
        }

        public void QueueAutoRefresh()
        {
            this.Implementation.QueueAutoRefresh();
        }

        public void Refresh()
        {
            this.Implementation.Refresh();
        }

        /// <summary>
        /// Resets all the properties to their default values.
        ///
        /// </summary>
        public virtual void Reset()
        {
            // Calls this class's Reset method for each of its ten settable properties, in this
            // order. Every setter forwards its value, so the implementation receives ten separate
            // writes. Read-only values and the three description and filter collections are not
            // touched. The derived classes reset their own properties first and then call this.
            this.ResetDeferAutoRefresh();
            this.ResetExecutionContext();
            this.ResetFirstVisibleIndexRequested();
            this.ResetLastVisibleIndexRequested();
            this.ResetPrimaryKey();
            this.ResetPropertiesRequested();
            this.ResetShouldEmitSectionFooters();
            this.ResetShouldEmitSectionHeaders();
            this.ResetShouldEmitShiftedRows();
            this.ResetUpdateNotifier();
        }

        public DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
        {
            return this.Implementation.ResolveSchemaPropertyType(propertyPath);
        }

        public void UnpinRow(object[] key)
        {
            this.Implementation.UnpinRow(key);
        }
        #endregion // Public Properties

        #region Wrapped Property Events

        
        #region PropertyChanged

        /// <summary>
        /// Holds only the handlers attached to this wrapper. It is separate from the
        /// implementation's own event list, in which this wrapper registers a single
        /// OnPropertyChanged relay.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Relay registered on the implementation. It drops the implementation's sender and goes
        /// through the protected overload, so subscribers see this wrapper as the sender and
        /// derived classes can override the raise.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e);
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// 
        /// 
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copied to a local so that the null check and the call use the same delegate even if
            // a handler is removed in between.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever a property value has changed.
        /// 
        /// 
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Attaches the relay only on the change from no handlers to some. Example: adding A
            // subscribes the relay; adding B finds oldHandler non-null and does nothing more.
            // Adding A a second time puts A in the list twice but still leaves a single relay.
            add
            {
                PropertyChangedEventHandler oldHandler = this._propertyChanged;
                this._propertyChanged += value;
                if (this._propertyChanged != null && oldHandler == null)
                {
                    this.Implementation.PropertyChanged += new PropertyChangedEventHandler(this.OnPropertyChanged);
                }

            }
            // Detaches only on the change from some handlers to none. A new delegate for the same
            // method on the same instance compares equal, so this removes the relay added earlier.
            // Continuing the example, removing A leaves B and keeps the relay; removing B empties
            // the list and detaches it.
            remove
            {
                PropertyChangedEventHandler oldHandler = this._propertyChanged;
                this._propertyChanged -= value;
                if (this._propertyChanged == null && oldHandler != null)
                {
                    this.Implementation.PropertyChanged -= new PropertyChangedEventHandler(this.OnPropertyChanged);
                }

            }
        }
        #endregion // PropertyChanged

        #region SchemaChanged

        private DataSourceSchemaChangedHandler _schemaChanged;

        /// <summary>
        /// Same relay pattern as PropertyChanged: the schema event args pass through unchanged,
        /// with this wrapper as the sender.
        /// </summary>
        private void OnSchemaChanged(object sender, DataSourceSchemaChangedEventArgs args)
        {
            this.OnSchemaChanged(args);
        }

        protected virtual void OnSchemaChanged(DataSourceSchemaChangedEventArgs e)
        {
            DataSourceSchemaChangedHandler handler = this._schemaChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public event DataSourceSchemaChangedHandler SchemaChanged
        {
            // Same lazy attach as PropertyChanged: the relay is added to the implementation only
            // when the first handler arrives.
            add
            {
                DataSourceSchemaChangedHandler oldHandler = this._schemaChanged;
                this._schemaChanged += value;
                if (this._schemaChanged != null && oldHandler == null)
                {
                    this.Implementation.SchemaChanged += new DataSourceSchemaChangedHandler(this.OnSchemaChanged);
                }

            }
            // The relay is removed only when the last handler leaves. Removing a handler that was
            // never added leaves the list unchanged, so nothing is detached.
            remove
            {
                DataSourceSchemaChangedHandler oldHandler = this._schemaChanged;
                this._schemaChanged -= value;
                if (this._schemaChanged == null && oldHandler != null)
                {
                    this.Implementation.SchemaChanged -= new DataSourceSchemaChangedHandler(this.OnSchemaChanged);
                }

            }
        }
        #endregion // SchemaChanged
        #endregion // Wrapped Property Events
    }
}
