/*
 * Builds the ScatterAreaSeries property map once. It first copies in every
 * ScatterTriangulationSeries entry, then adds the ColorScale and ColorMemberPath keys. Register
 * calls EnsureMetadata, which also registers the ColorScale description type, before this type's
 * factory and map are registered.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ScatterAreaSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Runs only on the first call, after the map is filled. The ColorScale type is
				// therefore registered once, with the context of that first call.
				ColorScaleDescriptionMetadata.Register(context);
			}
		}

		#endregion // EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The base entries are written first, so a key added below replaces any base entry
			// with the same name.
			ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ColorScale"] = "ExportedType";
			metadata["ColorMemberPath"] = "String";
		}

		#endregion // FillMetadata

		#region Register

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterAreaSeries",
				() => new ScatterAreaSeriesDescription());
			context.Register("ScatterAreaSeries",_metadata);
		}

		#endregion // Register
	}
}
