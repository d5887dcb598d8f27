using System;
using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// A dictionary that holds at most MaxItems entries and drops the least recently used one to make room.
    /// Its entries stand in the lists of InnerCache, where a removed entry leaves a slot marked removed for the next one.
    /// </summary>
    class LRUCache<TKey, TValue>
    {
        #region Members

        /// <summary>
        /// Maps each key to its slot, which is the index shared by KeyList, ValueList and
        /// RemovedList.
        /// </summary>
        private readonly Dictionary<TKey, int> _slots = new Dictionary<TKey, int>();
        private readonly CacheList _innerCache = new CacheList();
        private int _maxItems;
        /// <summary>
        /// Advanced on every read and write. A higher LastUsed is more recent, so the entry with
        /// the lowest is evicted first.
        /// </summary>
        private long _clock;

        #endregion // Members

        #region Constructor

        /// <summary>Creates a cache that holds at most maxItems entries.</summary>
        public LRUCache(int maxItems)
        {
            this._maxItems = maxItems;
        }

        #endregion // Constructor

        #region Properties

        /// <summary>The lists that hold the entries, slot by slot.</summary>
        public CacheList InnerCache
        {
            get
            {
                return this._innerCache;
            }
        }

        /// <summary>The number of entries.</summary>
        public int Count
        {
            get
            {
                return this._slots.Count;
            }
        }

        /// <summary>The most entries the cache holds; lowering it drops the least recently used.</summary>
        public int MaxItems
        {
            get
            {
                return this._maxItems;
            }
            set
            {
                this._maxItems = value;
                // Lowering the limit evicts entries at once; raising it evicts nothing.
                this.Trim(value);
            }
        }

        /// <summary>The value of a key, which becomes the most recently used.</summary>
        public TValue this[TKey key]
        {
            get
            {
                // A missing key throws from the dictionary indexer. A read counts as a use.
                CacheEntry entry = this._innerCache.ValueList[this._slots[key]];
                entry.LastUsed = ++this._clock;
                return entry.Value;
            }
            set
            {
                int slot;
                if (this._slots.TryGetValue(key, out slot))
                {
                    // An existing key is replaced in place with a fresh timestamp. The count does
                    // not change, so nothing is evicted.
                    this._innerCache.ValueList[slot] = new CacheEntry(value, ++this._clock);
                    return;
                }
                // Makes room before adding. With MaxItems 3 and three entries, the oldest is
                // evicted and the new one brings the count back to three. With MaxItems of 0 or
                // less, everything is evicted and the new entry is still added.
                this.Trim(this._maxItems - 1);
                // The first removed slot is reused, so the lists grow only past the largest number
                // of entries held at once.
                slot = this._innerCache.RemovedList.IndexOf(true);
                if (slot < 0)
                {
                    slot = this._innerCache.KeyList.Count;
                    this._innerCache.KeyList.Add(key);
                    this._innerCache.ValueList.Add(new CacheEntry(value, ++this._clock));
                    this._innerCache.RemovedList.Add(false);
                }
                else
                {
                    this._innerCache.KeyList[slot] = key;
                    this._innerCache.ValueList[slot] = new CacheEntry(value, ++this._clock);
                    this._innerCache.RemovedList[slot] = false;
                }
                this._slots[key] = slot;
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>Whether the cache holds a key.</summary>
        public bool ContainsKey(TKey key)
        {
            return this._slots.ContainsKey(key);
        }

        /// <summary>Removes a key; returns whether it was there.</summary>
        public bool Remove(TKey key)
        {
            int slot;
            if (!this._slots.TryGetValue(key, out slot))
            {
                return false;
            }
            this._slots.Remove(key);
            // The slot stays in the lists, marked removed. Clearing the key and value drops the
            // references they held.
            this._innerCache.KeyList[slot] = default(TKey);
            this._innerCache.ValueList[slot] = null;
            this._innerCache.RemovedList[slot] = true;
            return true;
        }

        /// <summary>Removes all entries.</summary>
        public void Clear()
        {
            this._slots.Clear();
            this._innerCache.KeyList.Clear();
            this._innerCache.ValueList.Clear();
            this._innerCache.RemovedList.Clear();
        }

        private void Trim(int maxItems)
        {
            // Each eviction scans every slot.
            while (this._slots.Count > Math.Max(maxItems, 0))
            {
                int oldest = -1;
                for (int i = 0; i < this._innerCache.ValueList.Count; i++)
                {
                    // Removed slots are skipped. A live slot always exists while _slots is not
                    // empty, so oldest is always found.
                    if (!this._innerCache.RemovedList[i] &&
                        (oldest < 0 || this._innerCache.ValueList[i].LastUsed < this._innerCache.ValueList[oldest].LastUsed))
                    {
                        oldest = i;
                    }
                }
                this.Remove(this._innerCache.KeyList[oldest]);
            }
        }

        #endregion // Methods

        #region CacheList

        /// <summary>The cache's slots: the key, the entry and whether the slot is removed, at the same index.</summary>
        public class CacheList
        {
            /// <summary>The key of each slot.</summary>
            public readonly List<TKey> KeyList = new List<TKey>();

            /// <summary>The entry of each slot.</summary>
            public readonly List<CacheEntry> ValueList = new List<CacheEntry>();

            /// <summary>Whether each slot is removed.</summary>
            public readonly List<bool> RemovedList = new List<bool>();
        }

        #endregion // CacheList

        #region CacheEntry

        /// <summary>A cached value and when it was last used.</summary>
        public class CacheEntry
        {
            /// <summary>Creates an entry.</summary>
            public CacheEntry(TValue value, long lastUsed)
            {
                this.Value = value;
                this.LastUsed = lastUsed;
            }

            /// <summary>The cached value.</summary>
            public TValue Value { get; private set; }

            /// <summary>When the value was last used.</summary>
            public long LastUsed { get; set; }
        }

        #endregion // CacheEntry
    }
}
