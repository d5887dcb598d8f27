using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description {

	[DontHide]
	[DontObfuscate]
	public abstract class SeriesDescription : Description
	{
		private string _legendItemVisibility;
		private string _legendItemBadgeTemplateRef;
		private string _legendItemTemplateRef;
		private string _discreteLegendItemTemplateRef;
		private string _transitionEasingFunctionRef;
		private string _transitionInEasingFunctionRef;
		private int _transitionDuration;
		private double _resolution;
		private string _brush;
		private string _actualBrush;
		private string _outline;
		private string _actualOutline;
		private double _thickness;
		private bool _isHighlightingEnabled;
		private bool _isDropShadowEnabled;
		private double _shadowBlur;
		private string _shadowColor;
		private bool _useSingleShadow;
		private double _shadowOffsetX;
		private double _shadowOffsetY;
		private double _areaFillOpacity;
		private double _actualAreaFillOpacity;
		private bool _isDefaultToolTipSelected;
		private bool _showDefaultTooltip;
		private int _transitionInDuration;
		private string _transitionInSpeedType;
		private bool _mouseOverEnabled;
		private string _coercionMethodsRef;
		private bool _expectFunctions;
		private string _hitTestMode;
		private string _actualHitTestMode;
		private double _finalValue;
		private double _percentChange;
		private string _renderRequested;
		private string _tooltipTemplateRef;
		private string _dataSourceRef;
		private string _title;

		/// <summary>
		/// Gets a unique identifier for this type of description
		/// </summary>
		public virtual string Type { get { return "Series"; } }

		public SeriesDescription() : base() {
		}

		/// <summary>
		/// Gets or sets a value indicating whether the series items should appear in the legend.
		/// </summary>
		[ClientName("legendItemVisibility")]
		public string LegendItemVisibility { get { return _legendItemVisibility; } set { _legendItemVisibility = value; MarkDirty("LegendItemVisibility"); } }

		/// <summary>
		/// Gets or sets the DataTemplate that is to be used for each of the legend items.
		/// </summary>
		[ClientName("legendItemBadgeTemplateRef")]
		public string LegendItemBadgeTemplateRef { get { return _legendItemBadgeTemplateRef; } set { _legendItemBadgeTemplateRef = value; MarkDirty("LegendItemBadgeTemplateRef"); } }

		/// <summary>
		/// Gets or sets the DataTemplate that is to be used for each of the legend items.
		/// </summary>
		[ClientName("legendItemTemplateRef")]
		public string LegendItemTemplateRef { get { return _legendItemTemplateRef; } set { _legendItemTemplateRef = value; MarkDirty("LegendItemTemplateRef"); } }

		/// <summary>
		/// Gets or sets the DataTemplate that is to be used for each of the legend items.
		/// </summary>
		[ClientName("discreteLegendItemTemplateRef")]
		public string DiscreteLegendItemTemplateRef { get { return _discreteLegendItemTemplateRef; } set { _discreteLegendItemTemplateRef = value; MarkDirty("DiscreteLegendItemTemplateRef"); } }

		/// <summary>
		/// Gets or sets the EasingFunction to use for the series transition
		/// </summary>
		[ClientName("transitionEasingFunctionRef")]
		public string TransitionEasingFunctionRef { get { return _transitionEasingFunctionRef; } set { _transitionEasingFunctionRef = value; MarkDirty("TransitionEasingFunctionRef"); } }

		/// <summary>
		/// Gets or sets the easing function used for animating the initial opacity of the series markers.
		/// </summary>
		[ClientName("transitionInEasingFunctionRef")]
		public string TransitionInEasingFunctionRef { get { return _transitionInEasingFunctionRef; } set { _transitionInEasingFunctionRef = value; MarkDirty("TransitionInEasingFunctionRef"); } }

		/// <summary>
		/// Gets or sets the duration of the series transition.
		/// </summary>
		[ClientName("transitionDuration")]
		public int TransitionDuration { get { return _transitionDuration; } set { _transitionDuration = value; MarkDirty("TransitionDuration"); } }

		/// <summary>
		/// this should be defined in the concrete types
		/// </summary>
		[ClientName("resolution")]
		public double Resolution { get { return _resolution; } set { _resolution = value; MarkDirty("Resolution"); } }

		/// <summary>
		/// Gets or sets the brush to use to fill series shapes.
		/// </summary>
		[ClientName("brush")]
		public string Brush { get { return _brush; } set { _brush = value; MarkDirty("Brush"); } }

		/// <summary>
		/// Gets the actual Brush (read-only)
		/// </summary>
		[ClientName("actualBrush")]
		public string ActualBrush { get { return _actualBrush; } set { _actualBrush = value; MarkDirty("ActualBrush"); } }

		/// <summary>
		/// Gets or sets the brush to use to draw series shape borders.
		/// </summary>
		[ClientName("outline")]
		public string Outline { get { return _outline; } set { _outline = value; MarkDirty("Outline"); } }

		/// <summary>
		/// Gets the actual Outline (read-only)
		/// </summary>
		[ClientName("actualOutline")]
		public string ActualOutline { get { return _actualOutline; } set { _actualOutline = value; MarkDirty("ActualOutline"); } }

		/// <summary>
		/// Gets or sets a value indicating the thickness of the interior drawn for the series.
		/// </summary>
		[ClientName("thickness")]
		public double Thickness { get { return _thickness; } set { _thickness = value; MarkDirty("Thickness"); } }

		/// <summary>
		/// Gets or sets whether highlighting is enabled for this series
		/// </summary>
		[ClientName("isHighlightingEnabled")]
		public bool IsHighlightingEnabled { get { return _isHighlightingEnabled; } set { _isHighlightingEnabled = value; MarkDirty("IsHighlightingEnabled"); } }

		/// <summary>
		/// Gets or sets whether a drop shadow should be displayed.
		/// </summary>
		[ClientName("isDropShadowEnabled")]
		public bool IsDropShadowEnabled { get { return _isDropShadowEnabled; } set { _isDropShadowEnabled = value; MarkDirty("IsDropShadowEnabled"); } }

		/// <summary>
		/// Gets or sets the amount of blurring of the shadow.
		/// </summary>
		[ClientName("shadowBlur")]
		public double ShadowBlur { get { return _shadowBlur; } set { _shadowBlur = value; MarkDirty("ShadowBlur"); } }

		/// <summary>
		/// Gets or sets the color of the drop shadow.
		/// </summary>
		[ClientName("shadowColor")]
		public string ShadowColor { get { return _shadowColor; } set { _shadowColor = value; MarkDirty("ShadowColor"); } }

		/// <summary>
		/// Gets or sets whether a single shadow is drawn for all of the series items combined instead of individually for each series item.
		/// </summary>
		[ClientName("useSingleShadow")]
		public bool UseSingleShadow { get { return _useSingleShadow; } set { _useSingleShadow = value; MarkDirty("UseSingleShadow"); } }

		/// <summary>
		/// Gets or sets the X distance from the item to the shadow.
		/// </summary>
		[ClientName("shadowOffsetX")]
		public double ShadowOffsetX { get { return _shadowOffsetX; } set { _shadowOffsetX = value; MarkDirty("ShadowOffsetX"); } }

		/// <summary>
		/// Gets or sets the Y distance from the item to the shadow.
		/// </summary>
		[ClientName("shadowOffsetY")]
		public double ShadowOffsetY { get { return _shadowOffsetY; } set { _shadowOffsetY = value; MarkDirty("ShadowOffsetY"); } }

		/// <summary>
		/// Gets or sets the opacity of fills used for series areas. 
		/// </summary>
		[ClientName("areaFillOpacity")]
		public double AreaFillOpacity { get { return _areaFillOpacity; } set { _areaFillOpacity = value; MarkDirty("AreaFillOpacity"); } }

		/// <summary>
		/// Gets the actual opacity of fills used for series areas. 
		/// </summary>
		[ClientName("actualAreaFillOpacity")]
		public double ActualAreaFillOpacity { get { return _actualAreaFillOpacity; } set { _actualAreaFillOpacity = value; MarkDirty("ActualAreaFillOpacity"); } }

		/// <summary>
		/// Gets or sets whether the default tooltip for the series should appear when an item in this series is highlighted.
		/// </summary>
		[ClientName("isDefaultToolTipSelected")]
		public bool IsDefaultToolTipSelected { get { return _isDefaultToolTipSelected; } set { _isDefaultToolTipSelected = value; MarkDirty("IsDefaultToolTipSelected"); } }

		/// <summary>
		/// Gets or sets if the default tooltip should be shown for this series.
		/// </summary>
		[ClientName("showDefaultTooltip")]
		public bool ShowDefaultTooltip { get { return _showDefaultTooltip; } set { _showDefaultTooltip = value; MarkDirty("ShowDefaultTooltip"); } }

		/// <summary>
		/// Gets or sets the duration of the initial series animation.
		/// </summary>
		[ClientName("transitionInDuration")]
		public int TransitionInDuration { get { return _transitionInDuration; } set { _transitionInDuration = value; MarkDirty("TransitionInDuration"); } }

		/// <summary>
		/// Gets or sets the speed relative to the standard Duration at which the initial series animation executes.
		/// </summary>
		[ClientName("transitionInSpeedType")]
		public string TransitionInSpeedType { get { return _transitionInSpeedType; } set { _transitionInSpeedType = value; MarkDirty("TransitionInSpeedType"); } }

		/// <summary>
		/// Gets or sets whether mouse over events on markers should be captured. When there is no template specified, and no fill specified for a marker, mouse over events are ignored.
		/// </summary>
		[ClientName("mouseOverEnabled")]
		public bool MouseOverEnabled { get { return _mouseOverEnabled; } set { _mouseOverEnabled = value; MarkDirty("MouseOverEnabled"); } }

		/// <summary>
		/// Gets or sets the CoercionMethods object for this series to override default values and coerce values to and from the DataSource to the series's ItemsSource.
		/// </summary>
		[ClientName("coercionMethodsRef")]
		public string CoercionMethodsRef { get { return _coercionMethodsRef; } set { _coercionMethodsRef = value; MarkDirty("CoercionMethodsRef"); } }

		/// <summary>
		/// Gets or sets whether the series expects the User to coerce his own data into a common form recognized by the given series type, rather than just a particular member name on an object.
		/// </summary>
		[ClientName("expectFunctions")]
		public bool ExpectFunctions { get { return _expectFunctions; } set { _expectFunctions = value; MarkDirty("ExpectFunctions"); } }

		/// <summary>
		/// Gets or sets the HitTestMode, which defines what is the visible area of the series that triggers highlight. The default mode will use the actual visible marker.
		/// </summary>
		[ClientName("hitTestMode")]
		public string HitTestMode { get { return _hitTestMode; } set { _hitTestMode = value; MarkDirty("HitTestMode"); } }

		/// <summary>
		/// Gets the actual HitTestMode used by the series.
		/// </summary>
		[ClientName("actualHitTestMode")]
		public string ActualHitTestMode { get { return _actualHitTestMode; } set { _actualHitTestMode = value; MarkDirty("ActualHitTestMode"); } }

		/// <summary>
		/// Gets the value of the last item in the bound data source.
		/// </summary>
		[ClientName("finalValue")]
		public double FinalValue { get { return _finalValue; } set { _finalValue = value; MarkDirty("FinalValue"); } }

		/// <summary>
		/// Gets the value of the ratio between the first and the last item in the bound data source.
		/// </summary>
		[ClientName("percentChange")]
		public double PercentChange { get { return _percentChange; } set { _percentChange = value; MarkDirty("PercentChange"); } }

		[NativeProperty]
		[ClientName("RenderRequestedRef")]
		public string RenderRequestedRef { get { return _renderRequested; } set { _renderRequested = value; MarkDirty("RenderRequestedRef"); } }

		/// <summary>
		/// Gets or sets the template to use to display tooltips for this series.
		/// </summary>
		[ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef { get { return _tooltipTemplateRef; } set { _tooltipTemplateRef = value; MarkDirty("TooltipTemplateRef"); } }

		public string DataSourceRef { get { return _dataSourceRef; } set { _dataSourceRef = value; MarkDirty("DataSourceRef"); } }

		public string Title { get { return _title; } set { _title = value; MarkDirty("Title"); } }

	}

	public class SeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";
			metadata["Title"] = "String";
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
		}

		private static void EnsureMetadata(TypeDescriptionContext context) {
				if (_metadata == null) {
					_metadata = new Dictionary<string, string>();
					FillMetadata(context, _metadata);
					global::Infragistics.Win.Description.RenderRequestedEventArgsDescriptionMetadata.Register(context);
				}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
			metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
			metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
			metadata["DiscreteLegendItemTemplateRef"] = "(w:DiscreteLegendItemTemplate,wf:DiscreteLegendItemTemplate)DataRef::object";
			metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
			metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
			metadata["TransitionDuration"] = "Number:int";
			metadata["Resolution"] = "Number:double";
			metadata["Brush"] = "Brush";
			metadata["ActualBrush"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["ActualOutline"] = "Brush";
			metadata["Thickness"] = "Number:double";
			metadata["IsHighlightingEnabled"] = "Boolean";
			metadata["IsDropShadowEnabled"] = "Boolean";
			metadata["ShadowBlur"] = "Number:double";
			metadata["ShadowColor"] = "Color";
			metadata["UseSingleShadow"] = "Boolean";
			metadata["ShadowOffsetX"] = "Number:double";
			metadata["ShadowOffsetY"] = "Number:double";
			metadata["AreaFillOpacity"] = "Number:double";
			metadata["ActualAreaFillOpacity"] = "Number:double";
			metadata["IsDefaultToolTipSelected"] = "Boolean";
			metadata["ShowDefaultTooltip"] = "Boolean";
			metadata["TransitionInDuration"] = "Number:int";
			metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
			metadata["MouseOverEnabled"] = "Boolean";
			metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";
			metadata["ExpectFunctions"] = "Boolean";
			metadata["HitTestMode"] = "ExportedType:string:SeriesHitTestMode";
			metadata["ActualHitTestMode"] = "ExportedType:string:SeriesHitTestMode";
			metadata["FinalValue"] = "Number:double";
			metadata["PercentChange"] = "Number:double";
			metadata["RenderRequestedRef"] = "EventRef::renderRequested";
			RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context) {

				EnsureMetadata(context);
				context.Register("Series", _metadata);
		}
	}
}
