/*
 * Describes a scatter area series. On top of the triangulation series settings it adds two things:
 * a nested ColorScaleDescription and the name of the member path that supplies colour values. Each
 * setter stores the value and then passes the C# property name to MarkDirty. It does this even
 * when the value is null or the same as before.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScatterAreaSeries.</summary>
	[DontHide]
	[DontObfuscate]
	public class ScatterAreaSeriesDescription : ScatterTriangulationSeriesDescription
	{
		#region Properties

		#region ColorScale
		/// <summary>
		/// Holds a nested description object, not a plain value. The metadata marks this key as
		/// ExportedType.
		/// </summary>
		ColorScaleDescription _colorScale;
		[ClientName("colorScale")]
		public ColorScaleDescription ColorScale
		{
			get
			{
				return _colorScale;
			}
			set
			{
				_colorScale = value;
				MarkDirty("ColorScale");
			}
		}
		#endregion // ColorScale


		#region ColorMemberPath
		string _colorMemberPath;
		[ClientName("colorMemberPath")]
		public string ColorMemberPath
		{
			get
			{
				return _colorMemberPath;
			}
			set
			{
				_colorMemberPath = value;
				MarkDirty("ColorMemberPath");
			}
		}
		#endregion // ColorMemberPath


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Matches the name that ScatterAreaSeriesDescriptionMetadata uses for both its
				// factory and its map.
				return "ScatterAreaSeries";
			}
		}
		#endregion // Properties
	}
}
