/*
 * Builds the shared property map for the abstract ScatterBase description and registers it under
 * "ScatterBase". It first copies the MarkerSeries entries, then adds the axis, member path, trend
 * line, collision and marker-count keys. Derived fillers, such as those for ScatterLineSeries,
 * ScatterSeries and ScatterSplineSeries, call FillMetadata directly so that they inherit these
 * entries.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ScatterBaseDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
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
			MarkerSeriesDescriptionMetadata.FillMetadata(context, metadata);
			// The axis reference keys get a DataRef type string, while the member paths below are
			// plain String.
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["XMemberPath"] = "String";
			metadata["YMemberPath"] = "String";
			// Where a string property is backed by an exported type, that type's name follows the
			// second colon, as it also does for MarkerCollisionAvoidance.
			metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
			metadata["TrendLineBrush"] = "Brush";
			metadata["ActualTrendLineBrush"] = "Brush";
			// Numeric keys name the C# type of the matching property: double for the thickness,
			// int for the period, z-index and marker cap.
			metadata["TrendLineThickness"] = "Number:double";
			metadata["TrendLinePeriod"] = "Number:int";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
			metadata["TrendLineZIndex"] = "Number:int";
			metadata["MaximumMarkers"] = "Number:int";
		}

		#endregion // FillMetadata

		/// <summary>
		/// Registers the metadata and stub constructors with TypeDescriptionContext object
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No description constructor is registered, because ScatterBaseDescription is abstract
			// and cannot be instantiated.
			context.Register("ScatterBase",_metadata);
		}

	}
}
