using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>Holds the metadata and the description constructors of the registered types, by type name.</summary>
	public class TypeDescriptionContext
	{
		#region Members

		/// <summary>
		/// Both maps use the default case-sensitive string comparer. A name registered twice keeps
		/// only its last value, and a null name throws ArgumentNullException in every method here.
		/// </summary>
		private readonly Dictionary<string, Dictionary<string, string>> _metadata = new Dictionary<string, Dictionary<string, string>>();
		private readonly Dictionary<string, Func<object>> _constructors = new Dictionary<string, Func<object>>();

		#endregion // Members

		#region Register

		/// <summary>Registers the metadata of a type.</summary>
		public void Register(string type, Dictionary<string, string> metadata)
		{
			// Stores the caller's dictionary itself, not a copy, so later changes to it show
			// through GetMetadata.
			this._metadata[type] = metadata;
		}

		/// <summary>Registers the constructor that creates a description of a type.</summary>
		public void RegisterDescriptionConstructor(string type, Func<object> constructor)
		{
			this._constructors[type] = constructor;
		}

		#endregion // Register

		#region GetMetadata

		/// <summary>Returns the metadata registered for a type, or null when none is.</summary>
		public Dictionary<string, string> GetMetadata(string type)
		{
			Dictionary<string, string> metadata;
			this._metadata.TryGetValue(type, out metadata);
			return metadata;
		}

		#endregion // GetMetadata

		#region CreateDescription

		/// <summary>Creates a new description of a type from its registered constructor, or null when none is registered.</summary>
		public object CreateDescription(string type)
		{
			Func<object> constructor;
			// Nothing is cached: the registered constructor runs on every call.
			return this._constructors.TryGetValue(type, out constructor) ? constructor() : null;
		}

		#endregion // CreateDescription
	}
}
