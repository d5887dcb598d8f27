using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Base class for the serializable descriptions of controls and their parts.</summary>
	[DontHide]
	[DontObfuscate]
	public abstract class Description
	{
		#region Members

		/// <summary>
		/// Holds each property name once, in the order it was first set.
		/// </summary>
		private readonly List<string> _dirtyProperties = new List<string>();

		#endregion // Members

		#region Constructor

		/// <summary>Creates a description with no property set.</summary>
		protected Description()
		{
		}

		#endregion // Constructor

		#region Properties

		/// <summary>The names of the properties that were set on this description, in the order they were first set.</summary>
		public IList<string> DirtyProperties
		{
			get
			{
				// Returns a read-only view, so callers cannot add or remove names. Names added
				// later by MarkDirty still show through an earlier view.
				return this._dirtyProperties.AsReadOnly();
			}
		}

		#endregion // Properties

		#region MarkDirty

		/// <summary>Records that the named property was set.</summary>
		protected void MarkDirty(string propertyName)
		{
			// Setting a property again keeps its first position and adds no duplicate. The check
			// is a linear search over the list.
			if (!this._dirtyProperties.Contains(propertyName))
			{
				this._dirtyProperties.Add(propertyName);
			}
		}

		#endregion // MarkDirty
	}
}
