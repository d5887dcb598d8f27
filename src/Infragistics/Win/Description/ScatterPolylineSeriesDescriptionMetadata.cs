/*
 * Builds the ScatterPolylineSeries property map once and registers it with a factory for
 * ScatterPolylineSeriesDescription. The map holds every ShapeSeriesBase entry plus
 * ShapeStyleSelector and ShapeStyle. On the first build it also registers the two nested style
 * description types.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ScatterPolylineSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Runs only while the map is first being built, so the nested types are registered
				// once, with the first context.
				StyleSelectorDescriptionMetadata.Register(context);
				StyleDescriptionMetadata.Register(context);
			}
		}

		#endregion // EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The base entries are copied first; the two keys below then replace any base key with
			// the same name.
			ShapeSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ShapeStyleSelector"] = "ExportedType";
			metadata["ShapeStyle"] = "ExportedType";
		}

		#endregion // FillMetadata

		#region Register

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterPolylineSeries",
				() => new ScatterPolylineSeriesDescription());
			context.Register("ScatterPolylineSeries",_metadata);
		}

		#endregion // Register
	}
}
