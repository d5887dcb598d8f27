using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
	/// <summary>
	/// Hands out items by index, making them with Create or reusing deactivated ones, and activating each as it is
	/// handed out. Lowering Count deactivates the surplus, which is kept for reuse; a Count of 0 destroys them all.
	/// </summary>
	public class Pool<T>
	{
		#region Members

		private readonly List<T> _active = new List<T>();
		private readonly List<T> _inactive = new List<T>();

		#endregion // Members

		#region Handlers

		/// <summary>Makes a new item.</summary>
		public Func<T> Create { get; set; }

		/// <summary>Runs when an item is handed out.</summary>
		public Action<T> Activate { get; set; }

		/// <summary>Runs when an item is no longer in use.</summary>
		public Action<T> Disactivate { get; set; }

		/// <summary>Runs when an item is dropped for good.</summary>
		public Action<T> Destroy { get; set; }

		#endregion // Handlers

		#region Properties

		/// <summary>The item at an index; the items up to it are made or reused, and activated.</summary>
		public T this[int index]
		{
			get
			{
				this.EnsureActive(index + 1);
				return this._active[index];
			}
		}

		/// <summary>The number of active items.</summary>
		public int Count
		{
			get
			{
				return this._active.Count;
			}
			set
			{
				while (this._active.Count > value)
				{
					T item = this._active[this._active.Count - 1];
					this._active.RemoveAt(this._active.Count - 1);
					if (this.Disactivate != null)
					{
						this.Disactivate(item);
					}
					this._inactive.Add(item);
				}
				if (value > 0)
				{
					this.EnsureActive(value);
					return;
				}
				foreach (T item in this._inactive)
				{
					if (this.Destroy != null)
					{
						this.Destroy(item);
					}
				}
				this._inactive.Clear();
			}
		}

		#endregion // Properties

		#region Methods

		private void EnsureActive(int count)
		{
			while (this._active.Count < count)
			{
				T item;
				if (this._inactive.Count > 0)
				{
					item = this._inactive[this._inactive.Count - 1];
					this._inactive.RemoveAt(this._inactive.Count - 1);
				}
				else
				{
					item = this.Create();
				}
				this._active.Add(item);
				if (this.Activate != null)
				{
					this.Activate(item);
				}
			}
		}

		#endregion // Methods
	}
}
