/*
 * Abstract base description for scatter series built on MarkerSeriesDescription. It holds axis
 * references, X and Y member paths, trend line settings, marker collision avoidance and a cap on
 * the number of markers. Every property is a plain backing field. Its setter stores the value and
 * then calls MarkDirty with the C# property name, which is the same key
 * ScatterBaseDescriptionMetadata uses for that property. ClientName supplies the camel-case name.
 * No setter compares against the old value or validates the input, so nulls, negatives and
 * repeated values are all stored and marked dirty.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description 
{
	/// <summary>Description class for ScatterBase.</summary>
	[DontHide]
	[DontObfuscate]
	public abstract class ScatterBaseDescription : MarkerSeriesDescription
	{
		#region Properties

		#region XAxisRef
		/// <summary>
		/// Holds a reference string, not an axis object. The metadata gives this key a DataRef type
		/// string.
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


		#region XMemberPath
		/// <summary>
		/// Names the member on each data item that supplies the X value. It is kept as a plain
		/// string and is not checked here.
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


		#region TrendLineType
		/// <summary>
		/// Kept as a string, although the metadata maps it to the exported TrendLineType. The value
		/// is not checked against that type here.
		/// </summary>
		string _trendLineType;
		[ClientName("trendLineType")]
		public string TrendLineType
		{
			get
			{
				return _trendLineType;
			}
			set
			{
				_trendLineType = value;
				MarkDirty("TrendLineType");
			}
		}
		#endregion // TrendLineType


		#region TrendLineBrush
		/// <summary>
		/// Brush values are carried as strings. The metadata types both this field and
		/// ActualTrendLineBrush as Brush.
		/// </summary>
		string _trendLineBrush;
		[ClientName("trendLineBrush")]
		public string TrendLineBrush
		{
			get
			{
				return _trendLineBrush;
			}
			set
			{
				_trendLineBrush = value;
				MarkDirty("TrendLineBrush");
			}
		}
		#endregion // TrendLineBrush


		#region ActualTrendLineBrush
		/// <summary>
		/// A separate field from TrendLineBrush. Setting one does not change the other.
		/// </summary>
		string _actualTrendLineBrush;
		[ClientName("actualTrendLineBrush")]
		public string ActualTrendLineBrush
		{
			get
			{
				return _actualTrendLineBrush;
			}
			set
			{
				_actualTrendLineBrush = value;
				MarkDirty("ActualTrendLineBrush");
			}
		}
		#endregion // ActualTrendLineBrush


		#region TrendLineThickness
		double _trendLineThickness;
		[ClientName("trendLineThickness")]
		public double TrendLineThickness
		{
			get
			{
				return _trendLineThickness;
			}
			set
			{
				_trendLineThickness = value;
				MarkDirty("TrendLineThickness");
			}
		}
		#endregion // TrendLineThickness


		#region TrendLinePeriod
		/// <summary>
		/// An int with no range check. Zero or negative periods are stored as given.
		/// </summary>
		int _trendLinePeriod;
		[ClientName("trendLinePeriod")]
		public int TrendLinePeriod
		{
			get
			{
				return _trendLinePeriod;
			}
			set
			{
				_trendLinePeriod = value;
				MarkDirty("TrendLinePeriod");
			}
		}
		#endregion // TrendLinePeriod


		#region MarkerCollisionAvoidance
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


		#region TrendLineZIndex
		/// <summary>
		/// Stored as given; nothing here orders it against other z-indexes.
		/// </summary>
		int _trendLineZIndex;
		[ClientName("trendLineZIndex")]
		public int TrendLineZIndex
		{
			get
			{
				return _trendLineZIndex;
			}
			set
			{
				_trendLineZIndex = value;
				MarkDirty("TrendLineZIndex");
			}
		}
		#endregion // TrendLineZIndex


		#region MaximumMarkers
		/// <summary>
		/// Zero and negative values are accepted and marked dirty like any other value.
		/// </summary>
		int _maximumMarkers;
		[ClientName("maximumMarkers")]
		public int MaximumMarkers
		{
			get
			{
				return _maximumMarkers;
			}
			set
			{
				_maximumMarkers = value;
				MarkDirty("MaximumMarkers");
			}
		}
		#endregion // MaximumMarkers


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Derived descriptions override this. The metadata for this abstract type is
				// registered under the same name but without a factory.
				return "ScatterBase";
			}
		}
		#endregion // Properties
	}
}
