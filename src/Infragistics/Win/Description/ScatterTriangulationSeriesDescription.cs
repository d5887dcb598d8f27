/*
 * Abstract base description for triangulation-based scatter series on SeriesDescription. It is
 * extended by ScatterAreaSeriesDescription and ScatterContourSeriesDescription. It holds X and Y
 * member paths, axis references and three member paths for the vertices of each triangle. Every
 * setter stores the value and calls MarkDirty with the C# property name, which is also the key in
 * ScatterTriangulationSeriesDescriptionMetadata. No value is compared or validated.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScatterTriangulationSeries.</summary>
	[DontHide]
	[DontObfuscate]
	public abstract class ScatterTriangulationSeriesDescription : SeriesDescription
	{
		#region Properties

		#region XMemberPath
		/// <summary>
		/// Names the member that supplies X values. It is stored as a plain string.
		/// </summary>
		string _xMemberPath;
		[ClientName("xMemberPath")]
		public string XMemberPath
		{
			get
			{
				return _xMemberPath;
			}
			set
			{
				_xMemberPath = value;
				MarkDirty("XMemberPath");
			}
		}
		#endregion // XMemberPath


		#region YMemberPath
		string _yMemberPath;
		[ClientName("yMemberPath")]
		public string YMemberPath
		{
			get
			{
				return _yMemberPath;
			}
			set
			{
				_yMemberPath = value;
				MarkDirty("YMemberPath");
			}
		}
		#endregion // YMemberPath


		#region XAxisRef
		/// <summary>
		/// Holds a reference string, not an axis object; the metadata types it as a DataRef.
		/// </summary>
		string _xAxisRef;
		[ClientName("xAxisRef")]
		public string XAxisRef
		{
			get
			{
				return _xAxisRef;
			}
			set
			{
				_xAxisRef = value;
				MarkDirty("XAxisRef");
			}
		}
		#endregion // XAxisRef


		#region YAxisRef
		string _yAxisRef;
		[ClientName("yAxisRef")]
		public string YAxisRef
		{
			get
			{
				return _yAxisRef;
			}
			set
			{
				_yAxisRef = value;
				MarkDirty("YAxisRef");
			}
		}
		#endregion // YAxisRef


		#region TriangleVertexMemberPath1
		/// <summary>
		/// The three vertex paths are stored separately. Nothing here checks that all three are set
		/// together.
		/// </summary>
		string _triangleVertexMemberPath1;
		[ClientName("triangleVertexMemberPath1")]
		public string TriangleVertexMemberPath1
		{
			get
			{
				return _triangleVertexMemberPath1;
			}
			set
			{
				_triangleVertexMemberPath1 = value;
				MarkDirty("TriangleVertexMemberPath1");
			}
		}
		#endregion // TriangleVertexMemberPath1


		#region TriangleVertexMemberPath2
		string _triangleVertexMemberPath2;
		[ClientName("triangleVertexMemberPath2")]
		public string TriangleVertexMemberPath2
		{
			get
			{
				return _triangleVertexMemberPath2;
			}
			set
			{
				_triangleVertexMemberPath2 = value;
				MarkDirty("TriangleVertexMemberPath2");
			}
		}
		#endregion // TriangleVertexMemberPath2


		#region TriangleVertexMemberPath3
		/// <summary>
		/// Null or a repeated value is still stored and marked dirty.
		/// </summary>
		string _triangleVertexMemberPath3;
		[ClientName("triangleVertexMemberPath3")]
		public string TriangleVertexMemberPath3
		{
			get
			{
				return _triangleVertexMemberPath3;
			}
			set
			{
				_triangleVertexMemberPath3 = value;
				MarkDirty("TriangleVertexMemberPath3");
			}
		}
		#endregion // TriangleVertexMemberPath3


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Overridden by each concrete triangulation series. The abstract type is
				// registered under this name without a factory.
				return "ScatterTriangulationSeries";
			}
		}
		#endregion // Properties
	}
}
