using System.Collections.Generic;
using System.Collections.Specialized;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A list of data operations that tells its listeners of every change and mirrors its contents into a target
    /// collection, such as the one of a data provider.
    /// </summary>
    public abstract class SyncableCollection<T>
    {
        #region Members

        /// <summary>
        /// This is the backing list. Duplicates are allowed, and the order is the order of the Add
        /// calls.
        /// </summary>
        private readonly List<T> _all = new List<T>();
        private NotifyCollectionChangedEventHandler _listeners;
        private SyncableCollection<T> _syncTarget;

        #endregion // Members

        #region Properties

        /// <summary>The items, in order.</summary>
        public IList<T> All
        {
            get
            {
                // This is a read-only view over the live list, not a copy, so it shows later
                // changes.
                return this._all.AsReadOnly();
            }
        }

        /// <summary>The collection that mirrors this one's contents, or null.</summary>
        public SyncableCollection<T> SyncTarget
        {
            get
            {
                return this._syncTarget;
            }
            set
            {
                // Setting a target clears it and copies every current item in, so it starts equal
                // to this list. A replaced target keeps whatever it held. A collection must not
                // reach itself through its targets, because each change is passed on with no cycle
                // check.
                this._syncTarget = value;
                if (value != null)
                {
                    value.Clear();
                    foreach (T item in this._all)
                    {
                        value.Add(item);
                    }
                }
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>Adds a listener that hears every add, remove and clear.</summary>
        public void AddListener(NotifyCollectionChangedEventHandler listener)
        {
            this._listeners += listener;
        }

        /// <summary>Adds an item at the end.</summary>
        public void Add(T item)
        {
            this._all.Add(item);
            // Listeners hear first, and only then is the target updated. The index is the new
            // item's position, e.g. 2 when two items were already there.
            this.OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, this._all.Count - 1));
            if (this._syncTarget != null)
            {
                this._syncTarget.Add(item);
            }
        }

        /// <summary>Removes an item; returns whether it was there.</summary>
        public bool Remove(T item)
        {
            // Only the first equal item is removed. The event carries its index from before the
            // removal, and the target removes its own first equal item.
            int index = this._all.IndexOf(item);
            if (index < 0)
            {
                return false;
            }
            this._all.RemoveAt(index);
            this.OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
            if (this._syncTarget != null)
            {
                this._syncTarget.Remove(item);
            }
            return true;
        }

        /// <summary>Removes all items.</summary>
        public void Clear()
        {
            // Listeners get a Reset here even when the list was already empty, and the target is
            // cleared after they hear.
            this.ClearItems();
            if (this._syncTarget != null)
            {
                this._syncTarget.Clear();
            }
        }

        private void ClearItems()
        {
            this._all.Clear();
            this.OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void OnChanged(NotifyCollectionChangedEventArgs args)
        {
            // The delegate is read once, so the null check and the call use the same value.
            NotifyCollectionChangedEventHandler listeners = this._listeners;
            if (listeners != null)
            {
                listeners(this, args);
            }
        }

        #endregion // Methods
    }
}
