/*
 * Describes a scatter polygon series on ShapeSeriesBaseDescription. It adds shape styling through
 * a nested StyleSelectorDescription and StyleDescription, plus marker settings: type, template
 * references, brushes, outlines and collision avoidance. Each setter stores the value and passes
 * the C# property name to MarkDirty. That name matches the key in
 * ScatterPolygonSeriesDescriptionMetadata.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScatterPolygonSeries.</summary>
	[DontHide]
	[DontObfuscate]
	public class ScatterPolygonSeriesDescription : ShapeSeriesBaseDescription
	{
		#region Properties

		#region ShapeStyleSelector
		/// <summary>
		/// A nested description. Its metadata type is registered when this series' map is first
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
		/// Independent of ShapeStyleSelector. Both can be set at once, and nothing here decides
		/// between them.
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


		#region MarkerType
		/// <summary>
		/// A plain string. The metadata ties it to the exported MarkerType, but the setter does not
		/// check the value.
		/// </summary>
		string _markerType;
		[ClientName("markerType")]
		public string MarkerType
		{
			get
			{
				return _markerType;
			}
			set
			{
				_markerType = value;
				MarkDirty("MarkerType");
			}
		}
		#endregion // MarkerType


		#region MarkerTemplateRef
		/// <summary>
		/// Holds a reference name, not a template object; the metadata types it as a DataRef.
		/// </summary>
		string _markerTemplateRef;
		[ClientName("markerTemplateRef")]
		public string MarkerTemplateRef
		{
			get
			{
				return _markerTemplateRef;
			}
			set
			{
				_markerTemplateRef = value;
				MarkDirty("MarkerTemplateRef");
			}
		}
		#endregion // MarkerTemplateRef


		#region ActualMarkerTemplateRef
		/// <summary>
		/// Separate from MarkerTemplateRef. Setting one leaves the other unchanged.
		/// </summary>
		string _actualMarkerTemplateRef;
		[ClientName("actualMarkerTemplateRef")]
		public string ActualMarkerTemplateRef
		{
			get
			{
				return _actualMarkerTemplateRef;
			}
			set
			{
				_actualMarkerTemplateRef = value;
				MarkDirty("ActualMarkerTemplateRef");
			}
		}
		#endregion // ActualMarkerTemplateRef


		#region MarkerBrush
		/// <summary>
		/// Brushes are kept as strings. Each Actual field below is stored on its own and is not
		/// derived from its plain counterpart.
		/// </summary>
		string _markerBrush;
		[ClientName("markerBrush")]
		public string MarkerBrush
		{
			get
			{
				return _markerBrush;
			}
			set
			{
				_markerBrush = value;
				MarkDirty("MarkerBrush");
			}
		}
		#endregion // MarkerBrush


		#region ActualMarkerBrush
		string _actualMarkerBrush;
		[ClientName("actualMarkerBrush")]
		public string ActualMarkerBrush
		{
			get
			{
				return _actualMarkerBrush;
			}
			set
			{
				_actualMarkerBrush = value;
				MarkDirty("ActualMarkerBrush");
			}
		}
		#endregion // ActualMarkerBrush


		#region MarkerOutline
		/// <summary>
		/// The outline brush is also a string and accepts null.
		/// </summary>
		string _markerOutline;
		[ClientName("markerOutline")]
		public string MarkerOutline
		{
			get
			{
				return _markerOutline;
			}
			set
			{
				_markerOutline = value;
				MarkDirty("MarkerOutline");
			}
		}
		#endregion // MarkerOutline


		#region ActualMarkerOutline
		string _actualMarkerOutline;
		[ClientName("actualMarkerOutline")]
		public string ActualMarkerOutline
		{
			get
			{
				return _actualMarkerOutline;
			}
			set
			{
				_actualMarkerOutline = value;
				MarkDirty("ActualMarkerOutline");
			}
		}
		#endregion // ActualMarkerOutline


		#region MarkerCollisionAvoidance
		/// <summary>
		/// Declared here with the same client name and the same metadata type string as the
		/// property on ScatterBaseDescription.
		/// </summary>
		string _markerCollisionAvoidance;
		[ClientName("markerCollisionAvoidance")]
		public string MarkerCollisionAvoidance
		{
			get
			{
				return _markerCollisionAvoidance;
			}
			set
			{
				_markerCollisionAvoidance = value;
				MarkDirty("MarkerCollisionAvoidance");
			}
		}
		#endregion // MarkerCollisionAvoidance


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Matches the registration name used by ScatterPolygonSeriesDescriptionMetadata.
				return "ScatterPolygonSeries";
			}
		}
		#endregion // Properties
	}
}
