using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Portable
{
	/// <summary>
	/// Hands out an item for each key, making it with Create or reusing a deactivated one, and activating it.
	/// ReleaseUnused deactivates the items whose keys were not taken since the last release, and keeps them for
	/// reuse; when no key was taken at all, it destroys the items it keeps.
	/// </summary>
	public class HashPool<TKey, TValue>
	{
		#region Members

		private readonly Dictionary<TKey, TValue> _active = new Dictionary<TKey, TValue>();
		private readonly List<TValue> _inactive = new List<TValue>();
		private readonly HashSet<TKey> _taken = new HashSet<TKey>();

		#endregion // Members

		#region Handlers

		/// <summary>Makes a new item.</summary>
		public Func<TValue> Create { get; set; }

		/// <summary>Runs when an item is handed out for a key.</summary>
		public Action<TValue> Activate { get; set; }

		/// <summary>Runs when an item is no longer in use.</summary>
		public Action<TValue> Disactivate { get; set; }

		/// <summary>Runs when an item is dropped for good.</summary>
		public Action<TValue> Destroy { get; set; }

		#endregion // Handlers

		#region Properties

		/// <summary>The item for a key: the one it has, or one made or reused and activated.</summary>
		public TValue this[TKey key]
		{
			get
			{
				this._taken.Add(key);
				TValue item;
				if (this._active.TryGetValue(key, out item))
				{
					return item;
				}
				if (this._inactive.Count > 0)
				{
					item = this._inactive[this._inactive.Count - 1];
					this._inactive.RemoveAt(this._inactive.Count - 1);
				}
				else
				{
					item = this.Create();
				}
				this._active[key] = item;
				if (this.Activate != null)
				{
					this.Activate(item);
				}
				return item;
			}
		}

		#endregion // Properties

		#region ReleaseUnused

		/// <summary>Deactivates the items whose keys were not taken since the last release.</summary>
		public void ReleaseUnused()
		{
			foreach (TKey key in this._active.Keys.Where(k => !this._taken.Contains(k)).ToList())
			{
				TValue item = this._active[key];
				this._active.Remove(key);
				if (this.Disactivate != null)
				{
					this.Disactivate(item);
				}
				this._inactive.Add(item);
			}
			if (this._taken.Count == 0)
			{
				foreach (TValue item in this._inactive)
				{
					if (this.Destroy != null)
					{
						this.Destroy(item);
					}
				}
				this._inactive.Clear();
			}
			this._taken.Clear();
		}

		#endregion // ReleaseUnused
	}
}
