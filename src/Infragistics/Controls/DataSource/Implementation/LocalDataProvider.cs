/*
 * Serves an in-memory list to the data source layer as rows with named values. Load copies the
 * enumerable into _items and builds a name-to-PropertyInfo map and a LocalDataSchema from the item
 * type; GetItemValue, IndexOfKey and ResolveSchemaPropertyType all read from those. The item type
 * comes from the source's IEnumerable<T> argument when that isn't object, and otherwise from the
 * first non-null item, so an empty untyped list has no schema. Insert, remove and set
 * notifications edit _items in place and pass the change on to UpdateNotifier, while a clear
 * rebuilds everything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// A local data provider over a list of plain objects: its schema is the public properties of the items' type,
    /// read by reflection. It keeps its own view of the list, which the Notify methods update; Refresh reads the list
    /// again, and so does NotifyClearItems, which then raises SchemaChanged.
    /// </summary>
    class LocalDataProvider : IDataSourceLocalDataProvider
    {
        #region Members

        /// <summary>
        /// Kept so that Load can enumerate it again. The provider only reads it and never writes to
        /// it.
        /// </summary>
        private readonly IEnumerable _itemsSource;
        private readonly string[] _primaryKey;
        /// <summary>
        /// The provider's own copy of the rows. Every index in the lookups and in the Notify
        /// methods refers to this list, not to the source.
        /// </summary>
        private readonly List<object> _items = new List<object>();
        private readonly SortDescriptionCollection _sortDescriptions = new SortDescriptionCollection();
        private readonly SortDescriptionCollection _groupDescriptions = new SortDescriptionCollection();
        private readonly FilterExpressionCollection _filterExpressions = new FilterExpressionCollection();
        /// <summary>
        /// The name-to-property map used by GetItemValue. Load replaces it with a new dictionary,
        /// or clears it when no item type is found.
        /// </summary>
        private Dictionary<string, PropertyInfo> _properties = new Dictionary<string, PropertyInfo>();
        /// <summary>
        /// Null while no item type can be resolved, and ActualSchema then returns null.
        /// </summary>
        private LocalDataSchema _schema;

        #endregion // Members

        #region Constructor

        /// <summary>Creates a provider over a list, whose rows are identified by the given primary key, or null.</summary>
        public LocalDataProvider(IEnumerable itemsSource, string[] primaryKey)
        {
            this._itemsSource = itemsSource;
            this._primaryKey = primaryKey;
            // Loading here means a new provider has its rows and schema before any of its
            // properties is set.
            this.Load();
        }

        #endregion // Constructor

        #region Properties

        public IDataSourceExecutionContext ExecutionContext { get; set; }

        public bool DeferAutoRefresh { get; set; }

        public string[] PropertiesRequested { get; set; }

        public IDataSourceDataProviderUpdateNotifier UpdateNotifier { get; set; }

        public bool NotifyUsingSourceIndexes
        {
            get
            {
                return false;
            }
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

        /// <summary>
        /// Counts the copied rows, which change only through Load and the insert and remove
        /// notifications; NotifySetItem leaves the count as it is.
        /// </summary>
        public int ActualCount
        {
            get
            {
                return this._items.Count;
            }
        }

        public IDataSourceSchema ActualSchema
        {
            get
            {
                return this._schema;
            }
        }

        public bool IsItemIndexLookupSupported
        {
            get
            {
                return true;
            }
        }

        public bool IsKeyIndexLookupSupported
        {
            get
            {
                // Key lookup needs at least one primary key name. With a null or empty key,
                // IndexOfKey returns -1 at once.
                return this._primaryKey != null && this._primaryKey.Length > 0;
            }
        }

        /// <summary>
        /// Raised only by NotifyClearItems. The loads run by the constructor and by Refresh raise
        /// nothing.
        /// </summary>
        public event EventHandler<DataSourceDataProviderSchemaChangedEventArgs> SchemaChanged;

        #endregion // Properties

        #region Items

        public object GetItemAtIndex(int index)
        {
            return this._items[index];
        }

        public object GetItemValue(object item, string valueName)
        {
            PropertyInfo property;
            // A null item, or a name that isn't in the schema, yields null rather than throwing.
            if (item == null || !this._properties.TryGetValue(valueName, out property))
            {
                return null;
            }
            // The schema comes from a single type, but a row may be of another type; for example,
            // the first item was an A and this row is a B. Such a row's property is then looked up
            // by name on its own type, and the result is null if that type has none.
            if (!property.DeclaringType.IsInstanceOfType(item))
            {
                property = item.GetType().GetProperty(valueName);
            }
            return property == null ? null : property.GetValue(item);
        }

        public int IndexOfItem(object item)
        {
            // List.IndexOf matches by Equals, and the first match wins.
            return this._items.IndexOf(item);
        }

        public int IndexOfKey(object[] key)
        {
            if (!this.IsKeyIndexLookupSupported)
            {
                return -1;
            }
            // Linear scan in which each row's key parts are compared with object.Equals, and the
            // first row matching every part is returned. For primary key {"Id"} and key {5}, a row
            // whose Id is an int 5 matches, but a row whose Id is a long 5 does not, because boxed
            // int and long are never equal. The key must have at least as many entries as the
            // primary key.
            for (int i = 0; i < this._items.Count; i++)
            {
                bool matches = true;
                for (int k = 0; k < this._primaryKey.Length && matches; k++)
                {
                    matches = object.Equals(this.GetItemValue(this._items[i], this._primaryKey[k]), key[k]);
                }
                if (matches)
                {
                    return i;
                }
            }
            return -1;
        }

        public DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
        {
            // Paths are matched exactly against the schema's names. A path that isn't there, or
            // having no schema at all, falls back to ObjectValue.
            int index = this._schema == null ? -1 : Array.IndexOf(this._schema.PropertyNames, propertyPath);
            return index < 0 ? DataSourceSchemaPropertyType.ObjectValue : this._schema.PropertyTypes[index];
        }

        #endregion // Items

        #region Refreshing

        public void QueueAutoRefresh()
        {
        }

        public void FlushAutoRefresh()
        {
        }

        /// <summary>Reads the list again.</summary>
        public void Refresh()
        {
            this.Load();
        }

        private void Load()
        {
            // Clearing first means a null source leaves the provider empty instead of keeping the
            // old rows.
            this._items.Clear();
            if (this._itemsSource != null)
            {
                this._items.AddRange(this._itemsSource.Cast<object>());
            }

            // Resolved after the copy, because the type may have to be read from the first copied
            // item.
            Type itemType = this.ResolveItemType();
            if (itemType == null)
            {
                this._schema = null;
                this._properties.Clear();
                return;
            }
            // Only readable public instance properties that are not indexers become columns, since
            // an indexer needs arguments to be read.
            PropertyInfo[] properties = itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .ToArray();
            this._properties = properties.ToDictionary(p => p.Name);
            // Names and types are built from the same array, so PropertyTypes[i] always describes
            // PropertyNames[i].
            this._schema = new LocalDataSchema(
                properties.Select(p => p.Name).ToArray(),
                properties.Select(p => ResolvePropertyType(p.PropertyType)).ToArray(),
                this._primaryKey);
        }

        private Type ResolveItemType()
        {
            if (this._itemsSource == null)
            {
                return null;
            }
            // Finds IEnumerable<T> among the source's interfaces. A List<Customer>, for example,
            // gives Customer even when it is empty.
            Type enumerable = this._itemsSource.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            // IEnumerable<object> says nothing about the rows, so this falls through to the items.
            // A List<object> holding Customers still gives Customer.
            if (enumerable != null && enumerable.GetGenericArguments()[0] != typeof(object))
            {
                return enumerable.GetGenericArguments()[0];
            }
            // A source that is empty or holds only nulls gives no type, and Load then drops the
            // schema.
            object first = this._items.FirstOrDefault(i => i != null);
            return first == null ? null : first.GetType();
        }

        private static DataSourceSchemaPropertyType ResolvePropertyType(Type type)
        {
            // Nullable types map as their underlying type, so int? reports IntValue. Any type not
            // listed, such as float or an enum, reports ObjectValue.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return DataSourceSchemaPropertyType.StringValue;
            if (type == typeof(int)) return DataSourceSchemaPropertyType.IntValue;
            if (type == typeof(long)) return DataSourceSchemaPropertyType.LongValue;
            if (type == typeof(double)) return DataSourceSchemaPropertyType.DoubleValue;
            if (type == typeof(decimal)) return DataSourceSchemaPropertyType.DecimalValue;
            if (type == typeof(bool)) return DataSourceSchemaPropertyType.BooleanValue;
            if (type == typeof(DateTime)) return DataSourceSchemaPropertyType.DateTimeValue;
            return DataSourceSchemaPropertyType.ObjectValue;
        }

        #endregion // Refreshing

        #region Change Notifications

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            // Replaces the row in the copy without reloading, so the schema is not rebuilt for
            // newItem.
            this._items[index] = newItem;
            if (this.UpdateNotifier != null)
            {
                this.UpdateNotifier.NotifySetItem(index, oldItem, newItem);
            }
        }

        /// <summary>The list was cleared or changed as a whole: reads it again and raises SchemaChanged.</summary>
        public void NotifyClearItems()
        {
            // Loading first means the SchemaChanged handlers and UpdateNotifier both see the new
            // schema and count.
            this.Load();
            // Copied to a local so that the null check and the call use the same delegate.
            EventHandler<DataSourceDataProviderSchemaChangedEventArgs> handler = this.SchemaChanged;
            if (handler != null)
            {
                handler(this, new DataSourceDataProviderSchemaChangedEventArgs(this._schema, this.ActualCount));
            }
            if (this.UpdateNotifier != null)
            {
                this.UpdateNotifier.NotifyClearItems();
            }
        }

        public void NotifyInsertItem(int index, object newItem)
        {
            // As List.Insert requires, index must lie in 0..ActualCount, and any other value
            // throws.
            this._items.Insert(index, newItem);
            if (this.UpdateNotifier != null)
            {
                this.UpdateNotifier.NotifyInsertItem(index, newItem);
            }
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            // RemoveAt needs an index in 0..ActualCount-1. oldItem is only passed on and is not
            // checked against the removed row.
            this._items.RemoveAt(index);
            if (this.UpdateNotifier != null)
            {
                this.UpdateNotifier.NotifyRemoveItem(index, oldItem);
            }
        }

        #endregion // Change Notifications
    }
}
