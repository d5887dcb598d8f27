/*
 * Builds the ScatterPolygonSeries property map once and registers it with a factory for
 * ScatterPolygonSeriesDescription. The map takes every ShapeSeriesBase entry and adds the shape
 * style keys and the marker keys. On the first build it also registers the StyleSelector and Style
 * description types, which the two shape style properties hold.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ScatterPolygonSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Runs once, after this map is filled. Every later call skips this registration.
				StyleSelectorDescriptionMetadata.Register(context);
				StyleDescriptionMetadata.Register(context);
			}
		}

		#endregion // EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The base entries are written first, so the keys added below overwrite any base key
			// with the same name.
			ShapeSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ShapeStyleSelector"] = "ExportedType";
			metadata["ShapeStyle"] = "ExportedType";
			metadata["MarkerType"] = "ExportedType:string:MarkerType";
			// Both template references use DataRef type strings, and the four brush and outline
			// keys use Brush.
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
			metadata["MarkerBrush"] = "Brush";
			metadata["ActualMarkerBrush"] = "Brush";
			metadata["MarkerOutline"] = "Brush";
			metadata["ActualMarkerOutline"] = "Brush";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
		}

		#endregion // FillMetadata

		#region Register

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterPolygonSeries",
				() => new ScatterPolygonSeriesDescription());
			// Passes the same static dictionary to every Register call.
			context.Register("ScatterPolygonSeries",_metadata);
		}

		#endregion // Register
	}
}
