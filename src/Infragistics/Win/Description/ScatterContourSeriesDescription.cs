/*
 * Describes a scatter contour series on top of the triangulation series settings. It adds three
 * things: the path of the member that supplies contour values, a nested ValueBrushScaleDescription
 * for fills, and a nested ContourValueResolverDescription. Each setter stores the value and
 * reports the C# property name to MarkDirty, with no null or equality check.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScatterContourSeries.</summary>
	[DontHide]
	[DontObfuscate]
	public class ScatterContourSeriesDescription : ScatterTriangulationSeriesDescription
	{
		#region Properties

		#region ValueMemberPath
		string _valueMemberPath;
		[ClientName("valueMemberPath")]
		public string ValueMemberPath
		{
			get
			{
				return _valueMemberPath;
			}
			set
			{
				_valueMemberPath = value;
				MarkDirty("ValueMemberPath");
			}
		}
		#endregion // ValueMemberPath


		#region FillScale
		/// <summary>
		/// A nested description whose type is registered by the metadata class when this series'
		/// map is first built.
		/// </summary>
		ValueBrushScaleDescription _fillScale;
		[ClientName("fillScale")]
		public ValueBrushScaleDescription FillScale
		{
			get
			{
				return _fillScale;
			}
			set
			{
				_fillScale = value;
				MarkDirty("FillScale");
			}
		}
		#endregion // FillScale


		#region ValueResolver
		/// <summary>
		/// Also a nested description. It is null until it is set, and setting it to null still
		/// marks the property dirty.
		/// </summary>
		ContourValueResolverDescription _valueResolver;
		[ClientName("valueResolver")]
		public ContourValueResolverDescription ValueResolver
		{
			get
			{
				return _valueResolver;
			}
			set
			{
				_valueResolver = value;
				MarkDirty("ValueResolver");
			}
		}
		#endregion // ValueResolver


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Matches the registration name used by ScatterContourSeriesDescriptionMetadata.
				return "ScatterContourSeries";
			}
		}
		#endregion // Properties
	}
}
