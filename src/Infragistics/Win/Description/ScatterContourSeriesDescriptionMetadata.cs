/*
 * Builds the ScatterContourSeries property map once and registers it with a factory. The map takes
 * every ScatterTriangulationSeries entry and adds ValueMemberPath, FillScale and ValueResolver. On
 * the first build it also registers the two description types that FillScale and ValueResolver
 * hold.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ScatterContourSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Both nested types are registered once, after this map is filled, with the
				// context of the first call only.
				ValueBrushScaleDescriptionMetadata.Register(context);
				ContourValueResolverDescriptionMetadata.Register(context);
			}
		}

		#endregion // EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The base entries come first, so the three keys below override any base key with the
			// same name.
			ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ValueMemberPath"] = "String";
			metadata["FillScale"] = "ExportedType";
			metadata["ValueResolver"] = "ExportedType";
		}

		#endregion // FillMetadata

		#region Register

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterContourSeries",
				() => new ScatterContourSeriesDescription());
			context.Register("ScatterContourSeries",_metadata);
		}

		#endregion // Register
	}
}
