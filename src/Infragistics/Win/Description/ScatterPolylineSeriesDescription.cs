/*
 * Describes a scatter polyline series on ShapeSeriesBaseDescription. It adds only shape styling: a
 * nested StyleSelectorDescription and a StyleDescription. Each setter stores the value and reports
 * the C# property name to MarkDirty, even when the value is null or unchanged.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;
			
namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScatterPolylineSeries.</summary>
	[DontHide]
	[DontObfuscate]
	public class ScatterPolylineSeriesDescription : ShapeSeriesBaseDescription
	{
		#region Properties

		#region ShapeStyleSelector
		/// <summary>
		/// A nested description. The metadata class registers its type when this map is first
		/// built.
		/// </summary>
		StyleSelectorDescription _shapeStyleSelector;
		[ClientName("shapeStyleSelector")]
		public StyleSelectorDescription ShapeStyleSelector
		{
			get
			{
				return _shapeStyleSelector;
			}
			set
			{
				_shapeStyleSelector = value;
				MarkDirty("ShapeStyleSelector");
			}
		}
		#endregion // ShapeStyleSelector


		#region ShapeStyle
		/// <summary>
		/// Held independently of ShapeStyleSelector; setting one does not clear the other.
		/// </summary>
		StyleDescription _shapeStyle;
		[ClientName("shapeStyle")]
		public StyleDescription ShapeStyle
		{
			get
			{
				return _shapeStyle;
			}
			set
			{
				_shapeStyle = value;
				MarkDirty("ShapeStyle");
			}
		}
		#endregion // ShapeStyle


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Matches the registration name used by ScatterPolylineSeriesDescriptionMetadata.
				return "ScatterPolylineSeries";
			}
		}
		#endregion // Properties
	}
}
