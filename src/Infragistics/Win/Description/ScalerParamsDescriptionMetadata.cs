/*
 * Builds a one-entry property map for ScalerParams and registers it, together with a factory for
 * ScalerParamsDescription. Unlike the other fillers, it copies nothing from a base filler. The
 * only key is ReferenceValue, which matches the double property of that name.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ScalerParamsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The map is built only on the first Register call and is shared by every later call.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		#endregion // EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The key is the C# property name, not the client name "referenceValue". Its type
			// string names double, the property's type.
			metadata["ReferenceValue"] = "Number:double";
		}

		#endregion // FillMetadata

		/// <summary>
		/// Registers the metadata and stub constructors with TypeDescriptionContext object
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScalerParams",
				() => new ScalerParamsDescription());
			context.Register("ScalerParams",_metadata);
		}

	}
}
