/*
 * Builds the shared property map for the abstract ScatterTriangulationSeries description and
 * registers it under "ScatterTriangulationSeries". It copies the Series entries first, then adds
 * the member paths, the axis references and the three vertex paths. The ScatterAreaSeries and
 * ScatterContourSeries fillers call FillMetadata directly to inherit these keys.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ScatterTriangulationSeriesDescriptionMetadata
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
			SeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["XMemberPath"] = "String";
			metadata["YMemberPath"] = "String";
			// The axis keys get DataRef type strings, while every member path key is a plain
			// String.
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["TriangleVertexMemberPath1"] = "String";
			metadata["TriangleVertexMemberPath2"] = "String";
			metadata["TriangleVertexMemberPath3"] = "String";
		}

		#endregion // FillMetadata

		/// <summary>
		/// Registers the metadata and stub constructors with TypeDescriptionContext object
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No constructor is registered, because ScatterTriangulationSeriesDescription is
			// abstract and cannot be created.
			context.Register("ScatterTriangulationSeries",_metadata);
		}

	}
}
