/*
 * Holds a flat, settable snapshot of a series viewer's configuration. It covers viewport
 * rectangles, zoom and tile options, interaction modes, title and subtitle text and styling,
 * margins, pixel scaling, handler reference strings and the child series array. Every property
 * follows one pattern: the getter returns a private backing field, and the setter writes that
 * field and then calls the inherited MarkDirty with a fixed name string. No setter validates,
 * converts or compares values, so each assignment reaches MarkDirty, even one that repeats the
 * current value. The class is abstract, so instances come from derived types, which may override
 * the virtual Type string.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Abstract base for viewer descriptions. Only Type is virtual, so a derived type inherits
    /// every other property below exactly as written.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class SeriesViewerDescription : Description
    {
        /// <summary>
        /// Every backing field starts at its C# default: references and strings are null, bools are
        /// false, and ints and doubles are 0. A fresh description therefore reports
        /// ZoomTileCacheSize 0, UseTiledZooming false and ChartTitle null until a setter runs.
        /// </summary>
        private PointDescription _crosshairPoint;
        private bool _animateSeriesWhenAxisRangeChanges;
        private RectDescription _effectiveViewport;
        private RectDescription _windowRect;
        private bool _useTiledZooming;
        private bool _preferHigherResolutionTiles;
        private int _zoomTileCacheSize;
        private int _highlightingTransitionDuration;
        private bool _isPagePanningAllowed;
        /// <summary>
        /// The requested and actual hit-test modes have separate fields, and no code in this class
        /// copies one into the other.
        /// </summary>
        private string _contentHitTestMode;
        private string _actualContentHitTestMode;
        private bool _isSurfaceInteractionDisabled;
        private string _windowResponse;
        private double _windowRectMinWidth;
        private string _overviewPlusDetailPaneVisibility;
        private string _crosshairVisibility;
        private string _plotAreaBackground;
        private string _defaultInteraction;
        private string _rightButtonDefaultInteraction;
        private string _dragModifier;
        private string _panModifier;
        private RectDescription _previewRect;
        private double _windowPositionHorizontal;
        private double _windowPositionVertical;
        private string _chartTitle;
        private string _titleHorizontalAlignment;
        private string _subtitleHorizontalAlignment;
        private string _titleTextStyle;
        private string _subtitleTextStyle;
        private string _titleTextColor;
        private string _subtitleTextColor;
        private double _titleTopMargin;
        private double _titleLeftMargin;
        private double _titleRightMargin;
        private double _titleBottomMargin;
        private double _subtitleTopMargin;
        private double _subtitleLeftMargin;
        private double _subtitleRightMargin;
        private double _subtitleBottomMargin;
        private string _subtitle;
        private double _topMargin;
        private double _leftMargin;
        private double _rightMargin;
        private double _bottomMargin;
        private double _autoMarginWidth;
        private double _autoMarginHeight;
        private bool _isAntiAliasingEnabledDuringInteraction;
        /// <summary>
        /// PixelScalingRatio and InteractionPixelScalingRatio have fields apart from the actual
        /// ratios declared below. Each pair is stored independently.
        /// </summary>
        private double _pixelScalingRatio;
        private double _interactionPixelScalingRatio;
        private string _overviewPlusDetailPaneBackgroundImageUri;
        private double _actualPixelScalingRatio;
        private double _actualInteractionPixelScalingRatio;
        private RectDescription _actualWindowRect;
        private double _actualWindowPositionHorizontal;
        private double _actualWindowPositionVertical;
        /// <summary>
        /// These handler fields omit the Ref suffix that their properties and MarkDirty names
        /// carry; for example, _seriesMouseMove backs SeriesMouseMoveRef.
        /// </summary>
        private string _seriesCursorMouseMove;
        private string _seriesMouseLeftButtonDown;
        private string _seriesMouseLeftButtonUp;
        private string _seriesMouseMove;
        private string _seriesMouseEnter;
        private string _seriesMouseLeave;
        private string _windowRectChanged;
        private string _sizeChanged;
        private string _actualWindowRectChanged;
        private string _gridAreaRectChanged;
        /// <summary>
        /// Holds whatever array reference the Series setter receives, including null.
        /// </summary>
        private SeriesDescription[] _series;
        private string _legendRef;
        private string _background;
        private string _titleFontFamily;
        private double _titleFontSize;
        private string _titleFontWeight;
        private string _titleFontStyle;
        private string _subtitleFontFamily;
        private double _subtitleFontSize;
        private string _subtitleFontWeight;
        private string _subtitleFontStyle;

        /// <summary>
        /// Virtual so a derived description can report a more specific kind. This base always
        /// returns the literal "SeriesViewer", and because there is no setter, reading it never
        /// calls MarkDirty.
        /// </summary>
        public virtual string Type
        {
            get { return "SeriesViewer"; }
        }

        /// <summary>
        /// Has an empty body, so this constructor assigns no field and calls MarkDirty for nothing;
        /// every property keeps its default until set.
        /// </summary>
        public SeriesViewerDescription()
        {
        }

        /// <summary>
        /// ClientName carries the camelCase form of the name, while the setter passes the
        /// PascalCase property name to MarkDirty. The two strings differ only in the first letter:
        /// "crosshairPoint" versus "CrosshairPoint".
        /// </summary>
        [ClientName("crosshairPoint")]
        public PointDescription CrosshairPoint 
        { 
            get { return this._crosshairPoint; } 
            set 
            { 
                // The field is written before MarkDirty runs, so anything reached from MarkDirty
                // that reads CrosshairPoint already sees the new value. The point object is kept
                // by reference, so later changes to its members do not go through this setter.
                this._crosshairPoint = value;
                MarkDirty("CrosshairPoint");
            } 
        }
        
        /// <summary>
        /// Defaults to false. Assigning false again still calls MarkDirty, because no setter in
        /// this class compares the old and new values.
        /// </summary>
        [ClientName("animateSeriesWhenAxisRangeChanges")]
        public bool AnimateSeriesWhenAxisRangeChanges 
        { 
            get { return this._animateSeriesWhenAxisRangeChanges; } 
            set 
            { 
                this._animateSeriesWhenAxisRangeChanges = value;
                MarkDirty("AnimateSeriesWhenAxisRangeChanges");
            } 
        }
        
        /// <summary>
        /// Stored as given, null included. Nothing here ties it to WindowRect, ActualWindowRect or
        /// PreviewRect.
        /// </summary>
        [ClientName("effectiveViewport")]
        public RectDescription EffectiveViewport 
        { 
            get { return this._effectiveViewport; } 
            set 
            { 
                this._effectiveViewport = value;
                MarkDirty("EffectiveViewport");
            } 
        }
        
        /// <summary>
        /// Independent of ActualWindowRect: setting this property leaves that one unchanged, and
        /// the reverse holds too.
        /// </summary>
        [ClientName("windowRect")]
        public RectDescription WindowRect 
        { 
            get { return this._windowRect; } 
            set 
            { 
                this._windowRect = value;
                MarkDirty("WindowRect");
            } 
        }
        
        [ClientName("useTiledZooming")]
        public bool UseTiledZooming 
        { 
            get { return this._useTiledZooming; } 
            set 
            { 
                this._useTiledZooming = value;
                MarkDirty("UseTiledZooming");
            } 
        }
        
        [ClientName("preferHigherResolutionTiles")]
        public bool PreferHigherResolutionTiles 
        { 
            get { return this._preferHigherResolutionTiles; } 
            set 
            { 
                this._preferHigherResolutionTiles = value;
                MarkDirty("PreferHigherResolutionTiles");
            } 
        }
        
        /// <summary>
        /// Takes any int as is, including 0 and negative numbers. This class imposes no range, so a
        /// caller assigning -1 reads -1 back.
        /// </summary>
        [ClientName("zoomTileCacheSize")]
        public int ZoomTileCacheSize 
        { 
            get { return this._zoomTileCacheSize; } 
            set 
            { 
                this._zoomTileCacheSize = value;
                MarkDirty("ZoomTileCacheSize");
            } 
        }
        
        /// <summary>
        /// Plain int with no unit conversion here. The number assigned is exactly what the getter
        /// returns, and it stays 0 until set.
        /// </summary>
        [ClientName("highlightingTransitionDuration")]
        public int HighlightingTransitionDuration 
        { 
            get { return this._highlightingTransitionDuration; } 
            set 
            { 
                this._highlightingTransitionDuration = value;
                MarkDirty("HighlightingTransitionDuration");
            } 
        }
        
        [ClientName("isPagePanningAllowed")]
        public bool IsPagePanningAllowed 
        { 
            get { return this._isPagePanningAllowed; } 
            set 
            { 
                this._isPagePanningAllowed = value;
                MarkDirty("IsPagePanningAllowed");
            } 
        }
        
        /// <summary>
        /// Free text rather than an enum, so any string is stored unchanged, including null or a
        /// misspelled mode name.
        /// </summary>
        [ClientName("contentHitTestMode")]
        public string ContentHitTestMode 
        { 
            get { return this._contentHitTestMode; } 
            set 
            { 
                this._contentHitTestMode = value;
                MarkDirty("ContentHitTestMode");
            } 
        }
        
        /// <summary>
        /// Paired by name with ContentHitTestMode but stored separately. Setting ContentHitTestMode
        /// leaves this value untouched, so both must be assigned if both are to be filled in.
        /// </summary>
        [ClientName("actualContentHitTestMode")]
        public string ActualContentHitTestMode 
        { 
            get { return this._actualContentHitTestMode; } 
            set 
            { 
                this._actualContentHitTestMode = value;
                MarkDirty("ActualContentHitTestMode");
            } 
        }
        
        [ClientName("isSurfaceInteractionDisabled")]
        public bool IsSurfaceInteractionDisabled 
        { 
            get { return this._isSurfaceInteractionDisabled; } 
            set 
            { 
                this._isSurfaceInteractionDisabled = value;
                MarkDirty("IsSurfaceInteractionDisabled");
            } 
        }
        
        [ClientName("windowResponse")]
        public string WindowResponse 
        { 
            get { return this._windowResponse; } 
            set 
            { 
                this._windowResponse = value;
                MarkDirty("WindowResponse");
            } 
        }
        
        /// <summary>
        /// A double, so NaN and infinities are stored like any other value. No comparison is made
        /// against the width of WindowRect.
        /// </summary>
        [ClientName("windowRectMinWidth")]
        public double WindowRectMinWidth 
        { 
            get { return this._windowRectMinWidth; } 
            set 
            { 
                this._windowRectMinWidth = value;
                MarkDirty("WindowRectMinWidth");
            } 
        }
        
        [ClientName("overviewPlusDetailPaneVisibility")]
        public string OverviewPlusDetailPaneVisibility 
        { 
            get { return this._overviewPlusDetailPaneVisibility; } 
            set 
            { 
                this._overviewPlusDetailPaneVisibility = value;
                MarkDirty("OverviewPlusDetailPaneVisibility");
            } 
        }
        
        [ClientName("crosshairVisibility")]
        public string CrosshairVisibility 
        { 
            get { return this._crosshairVisibility; } 
            set 
            { 
                this._crosshairVisibility = value;
                MarkDirty("CrosshairVisibility");
            } 
        }
        
        [ClientName("plotAreaBackground")]
        public string PlotAreaBackground 
        { 
            get { return this._plotAreaBackground; } 
            set 
            { 
                this._plotAreaBackground = value;
                MarkDirty("PlotAreaBackground");
            } 
        }
        
        /// <summary>
        /// Has its own field apart from RightButtonDefaultInteraction. Each button's mode is stored
        /// and marked separately, so changing one never changes the other.
        /// </summary>
        [ClientName("defaultInteraction")]
        public string DefaultInteraction 
        { 
            get { return this._defaultInteraction; } 
            set 
            { 
                this._defaultInteraction = value;
                MarkDirty("DefaultInteraction");
            } 
        }
        
        [ClientName("rightButtonDefaultInteraction")]
        public string RightButtonDefaultInteraction 
        { 
            get { return this._rightButtonDefaultInteraction; } 
            set 
            { 
                this._rightButtonDefaultInteraction = value;
                MarkDirty("RightButtonDefaultInteraction");
            } 
        }
        
        /// <summary>
        /// Stored as a string with no parsing, like PanModifier below. Nothing here stops both
        /// modifiers from holding the same text.
        /// </summary>
        [ClientName("dragModifier")]
        public string DragModifier 
        { 
            get { return this._dragModifier; } 
            set 
            { 
                this._dragModifier = value;
                MarkDirty("DragModifier");
            } 
        }
        
        [ClientName("panModifier")]
        public string PanModifier 
        { 
            get { return this._panModifier; } 
            set 
            { 
                this._panModifier = value;
                MarkDirty("PanModifier");
            } 
        }
        
        /// <summary>
        /// Another rectangle kept separately from WindowRect and ActualWindowRect, stored by
        /// reference as given.
        /// </summary>
        [ClientName("previewRect")]
        public RectDescription PreviewRect 
        { 
            get { return this._previewRect; } 
            set 
            { 
                this._previewRect = value;
                MarkDirty("PreviewRect");
            } 
        }
        
        /// <summary>
        /// Not derived from WindowRect. The position values and the rectangle are separate fields,
        /// so keeping them consistent is up to whatever code assigns them.
        /// </summary>
        [ClientName("windowPositionHorizontal")]
        public double WindowPositionHorizontal 
        { 
            get { return this._windowPositionHorizontal; } 
            set 
            { 
                this._windowPositionHorizontal = value;
                MarkDirty("WindowPositionHorizontal");
            } 
        }
        
        [ClientName("windowPositionVertical")]
        public double WindowPositionVertical 
        { 
            get { return this._windowPositionVertical; } 
            set 
            { 
                this._windowPositionVertical = value;
                MarkDirty("WindowPositionVertical");
            } 
        }
        
        /// <summary>
        /// Title text. Subtitle is set through its own property further down and is not tied to
        /// this one; a null title leaves Subtitle as it was.
        /// </summary>
        [ClientName("chartTitle")]
        public string ChartTitle 
        { 
            get { return this._chartTitle; } 
            set 
            { 
                this._chartTitle = value;
                MarkDirty("ChartTitle");
            } 
        }
        
        [ClientName("titleHorizontalAlignment")]
        public string TitleHorizontalAlignment 
        { 
            get { return this._titleHorizontalAlignment; } 
            set 
            { 
                this._titleHorizontalAlignment = value;
                MarkDirty("TitleHorizontalAlignment");
            } 
        }

        /// <summary>
        /// Mirrors TitleHorizontalAlignment with its own field and MarkDirty name. Aligning the
        /// title does not align the subtitle.
        /// </summary>
        [ClientName("subtitleHorizontalAlignment")]
        public string SubtitleHorizontalAlignment
        {
            get { return this._subtitleHorizontalAlignment; }
            set
            {
                this._subtitleHorizontalAlignment = value;
                MarkDirty("SubtitleHorizontalAlignment");
            }
        }
        
        /// <summary>
        /// Sits beside the TitleFont properties near the end, but no code here keeps this string
        /// and those four in step.
        /// </summary>
        [ClientName("titleTextStyle")]
        public string TitleTextStyle 
        { 
            get { return this._titleTextStyle; } 
            set 
            { 
                this._titleTextStyle = value;
                MarkDirty("TitleTextStyle");
            } 
        }

        [ClientName("subtitleTextStyle")]
        public string SubtitleTextStyle
        {
            get { return this._subtitleTextStyle; }
            set
            {
                this._subtitleTextStyle = value;
                MarkDirty("SubtitleTextStyle");
            }
        }
        
        [ClientName("titleTextColor")]
        public string TitleTextColor 
        { 
            get { return this._titleTextColor; } 
            set 
            { 
                this._titleTextColor = value;
                MarkDirty("TitleTextColor");
            } 
        }
        
        [ClientName("subtitleTextColor")]
        public string SubtitleTextColor 
        { 
            get { return this._subtitleTextColor; } 
            set 
            { 
                this._subtitleTextColor = value;
                MarkDirty("SubtitleTextColor");
            } 
        }
        
        /// <summary>
        /// The four title margins are separate doubles, each marked under its own name. Setting top
        /// 5, left 0, right 0 and bottom 5 means four setter calls and four MarkDirty calls.
        /// </summary>
        [ClientName("titleTopMargin")]
        public double TitleTopMargin 
        { 
            get { return this._titleTopMargin; } 
            set 
            { 
                this._titleTopMargin = value;
                MarkDirty("TitleTopMargin");
            } 
        }
        
        [ClientName("titleLeftMargin")]
        public double TitleLeftMargin 
        { 
            get { return this._titleLeftMargin; } 
            set 
            { 
                this._titleLeftMargin = value;
                MarkDirty("TitleLeftMargin");
            } 
        }
        
        [ClientName("titleRightMargin")]
        public double TitleRightMargin 
        { 
            get { return this._titleRightMargin; } 
            set 
            { 
                this._titleRightMargin = value;
                MarkDirty("TitleRightMargin");
            } 
        }
        
        [ClientName("titleBottomMargin")]
        public double TitleBottomMargin 
        { 
            get { return this._titleBottomMargin; } 
            set 
            { 
                this._titleBottomMargin = value;
                MarkDirty("TitleBottomMargin");
            } 
        }
        
        /// <summary>
        /// The subtitle margins use the same four-field scheme as the title margins but with
        /// separate fields. Setting a title margin never moves a subtitle margin.
        /// </summary>
        [ClientName("subtitleTopMargin")]
        public double SubtitleTopMargin 
        { 
            get { return this._subtitleTopMargin; } 
            set 
            { 
                this._subtitleTopMargin = value;
                MarkDirty("SubtitleTopMargin");
            } 
        }
        
        [ClientName("subtitleLeftMargin")]
        public double SubtitleLeftMargin 
        { 
            get { return this._subtitleLeftMargin; } 
            set 
            { 
                this._subtitleLeftMargin = value;
                MarkDirty("SubtitleLeftMargin");
            } 
        }
        
        [ClientName("subtitleRightMargin")]
        public double SubtitleRightMargin 
        { 
            get { return this._subtitleRightMargin; } 
            set 
            { 
                this._subtitleRightMargin = value;
                MarkDirty("SubtitleRightMargin");
            } 
        }
        
        [ClientName("subtitleBottomMargin")]
        public double SubtitleBottomMargin 
        { 
            get { return this._subtitleBottomMargin; } 
            set 
            { 
                this._subtitleBottomMargin = value;
                MarkDirty("SubtitleBottomMargin");
            } 
        }
        
        [ClientName("subtitle")]
        public string Subtitle 
        { 
            get { return this._subtitle; } 
            set 
            { 
                this._subtitle = value;
                MarkDirty("Subtitle");
            } 
        }
        
        /// <summary>
        /// TopMargin through BottomMargin are separate from the title and subtitle margins above.
        /// No sum or clamp links them; negative values are stored as given.
        /// </summary>
        [ClientName("topMargin")]
        public double TopMargin 
        { 
            get { return this._topMargin; } 
            set 
            { 
                this._topMargin = value;
                MarkDirty("TopMargin");
            } 
        }
        
        [ClientName("leftMargin")]
        public double LeftMargin 
        { 
            get { return this._leftMargin; } 
            set 
            { 
                this._leftMargin = value;
                MarkDirty("LeftMargin");
            } 
        }
        
        [ClientName("rightMargin")]
        public double RightMargin 
        { 
            get { return this._rightMargin; } 
            set 
            { 
                this._rightMargin = value;
                MarkDirty("RightMargin");
            } 
        }
        
        [ClientName("bottomMargin")]
        public double BottomMargin 
        { 
            get { return this._bottomMargin; } 
            set 
            { 
                this._bottomMargin = value;
                MarkDirty("BottomMargin");
            } 
        }
        
        /// <summary>
        /// Stored like the fixed margins, with no link in this class to LeftMargin, RightMargin or
        /// any other margin; AutoMarginHeight below works the same way.
        /// </summary>
        [ClientName("autoMarginWidth")]
        public double AutoMarginWidth 
        { 
            get { return this._autoMarginWidth; } 
            set 
            { 
                this._autoMarginWidth = value;
                MarkDirty("AutoMarginWidth");
            } 
        }
        
        [ClientName("autoMarginHeight")]
        public double AutoMarginHeight 
        { 
            get { return this._autoMarginHeight; } 
            set 
            { 
                this._autoMarginHeight = value;
                MarkDirty("AutoMarginHeight");
            } 
        }
        
        [ClientName("isAntiAliasingEnabledDuringInteraction")]
        public bool IsAntiAliasingEnabledDuringInteraction 
        { 
            get { return this._isAntiAliasingEnabledDuringInteraction; } 
            set 
            { 
                this._isAntiAliasingEnabledDuringInteraction = value;
                MarkDirty("IsAntiAliasingEnabledDuringInteraction");
            } 
        }
        
        /// <summary>
        /// Defaults to 0 until set. No code here copies it into ActualPixelScalingRatio, so a
        /// caller reading the actual value after setting this one still sees that value's own
        /// field.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio 
        { 
            get { return this._pixelScalingRatio; } 
            set 
            { 
                this._pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            } 
        }
        
        [ClientName("interactionPixelScalingRatio")]
        public double InteractionPixelScalingRatio 
        { 
            get { return this._interactionPixelScalingRatio; } 
            set 
            { 
                this._interactionPixelScalingRatio = value;
                MarkDirty("InteractionPixelScalingRatio");
            } 
        }
        
        [ClientName("overviewPlusDetailPaneBackgroundImageUri")]
        public string OverviewPlusDetailPaneBackgroundImageUri 
        { 
            get { return this._overviewPlusDetailPaneBackgroundImageUri; } 
            set 
            { 
                this._overviewPlusDetailPaneBackgroundImageUri = value;
                MarkDirty("OverviewPlusDetailPaneBackgroundImageUri");
            } 
        }
        
        /// <summary>
        /// Has a setter like every other property, so whatever fills the description writes this
        /// value directly rather than having it computed here.
        /// </summary>
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio 
        { 
            get { return this._actualPixelScalingRatio; } 
            set 
            { 
                this._actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            } 
        }
        
        [ClientName("actualInteractionPixelScalingRatio")]
        public double ActualInteractionPixelScalingRatio 
        { 
            get { return this._actualInteractionPixelScalingRatio; } 
            set 
            { 
                this._actualInteractionPixelScalingRatio = value;
                MarkDirty("ActualInteractionPixelScalingRatio");
            } 
        }
        
        /// <summary>
        /// Separate from WindowRect. Assigning WindowRect does not change this rectangle or call
        /// MarkDirty with "ActualWindowRect".
        /// </summary>
        [ClientName("actualWindowRect")]
        public RectDescription ActualWindowRect 
        { 
            get { return this._actualWindowRect; } 
            set 
            { 
                this._actualWindowRect = value;
                MarkDirty("ActualWindowRect");
            } 
        }
        
        /// <summary>
        /// Like ActualWindowRect, it is not computed from anything else in this class; it keeps
        /// whatever was last assigned.
        /// </summary>
        [ClientName("actualWindowPositionHorizontal")]
        public double ActualWindowPositionHorizontal 
        { 
            get { return this._actualWindowPositionHorizontal; } 
            set 
            { 
                this._actualWindowPositionHorizontal = value;
                MarkDirty("ActualWindowPositionHorizontal");
            } 
        }
        
        [ClientName("actualWindowPositionVertical")]
        public double ActualWindowPositionVertical 
        { 
            get { return this._actualWindowPositionVertical; } 
            set 
            { 
                this._actualWindowPositionVertical = value;
                MarkDirty("ActualWindowPositionVertical");
            } 
        }
        
        /// <summary>
        /// Unlike the camelCase entries above, the NativeProperty entries use a ClientName with the
        /// PascalCase name and Ref suffix. That makes their ClientName identical to the string
        /// given to MarkDirty.
        /// </summary>
        [ClientName("SeriesCursorMouseMoveRef")]
        [NativeProperty]
        public string SeriesCursorMouseMoveRef 
        { 
            get { return this._seriesCursorMouseMove; } 
            set 
            { 
                // The field name lacks the Ref suffix, but MarkDirty receives the full property
                // name "SeriesCursorMouseMoveRef".
                this._seriesCursorMouseMove = value;
                MarkDirty("SeriesCursorMouseMoveRef");
            } 
        }
        
        [ClientName("SeriesMouseLeftButtonDownRef")]
        [NativeProperty]
        public string SeriesMouseLeftButtonDownRef 
        { 
            get { return this._seriesMouseLeftButtonDown; } 
            set 
            { 
                this._seriesMouseLeftButtonDown = value;
                MarkDirty("SeriesMouseLeftButtonDownRef");
            } 
        }
        
        [ClientName("SeriesMouseLeftButtonUpRef")]
        [NativeProperty]
        public string SeriesMouseLeftButtonUpRef 
        { 
            get { return this._seriesMouseLeftButtonUp; } 
            set 
            { 
                this._seriesMouseLeftButtonUp = value;
                MarkDirty("SeriesMouseLeftButtonUpRef");
            } 
        }
        
        /// <summary>
        /// Kept apart from SeriesCursorMouseMoveRef. The two mouse-move references have separate
        /// fields and separate MarkDirty names.
        /// </summary>
        [ClientName("SeriesMouseMoveRef")]
        [NativeProperty]
        public string SeriesMouseMoveRef 
        { 
            get { return this._seriesMouseMove; } 
            set 
            { 
                this._seriesMouseMove = value;
                MarkDirty("SeriesMouseMoveRef");
            } 
        }
        
        [ClientName("SeriesMouseEnterRef")]
        [NativeProperty]
        public string SeriesMouseEnterRef 
        { 
            get { return this._seriesMouseEnter; } 
            set 
            { 
                this._seriesMouseEnter = value;
                MarkDirty("SeriesMouseEnterRef");
            } 
        }
        
        [ClientName("SeriesMouseLeaveRef")]
        [NativeProperty]
        public string SeriesMouseLeaveRef 
        { 
            get { return this._seriesMouseLeave; } 
            set 
            { 
                this._seriesMouseLeave = value;
                MarkDirty("SeriesMouseLeaveRef");
            } 
        }
        
        /// <summary>
        /// WindowRectChangedRef and ActualWindowRectChangedRef are separate strings, just as
        /// WindowRect and ActualWindowRect are separate rectangles.
        /// </summary>
        [ClientName("WindowRectChangedRef")]
        [NativeProperty]
        public string WindowRectChangedRef 
        { 
            get { return this._windowRectChanged; } 
            set 
            { 
                this._windowRectChanged = value;
                MarkDirty("WindowRectChangedRef");
            } 
        }
        
        [ClientName("SizeChangedRef")]
        [NativeProperty]
        public string SizeChangedRef 
        { 
            get { return this._sizeChanged; } 
            set 
            { 
                this._sizeChanged = value;
                MarkDirty("SizeChangedRef");
            } 
        }
        
        [ClientName("ActualWindowRectChangedRef")]
        [NativeProperty]
        public string ActualWindowRectChangedRef 
        { 
            get { return this._actualWindowRectChanged; } 
            set 
            { 
                this._actualWindowRectChanged = value;
                MarkDirty("ActualWindowRectChangedRef");
            } 
        }
        
        [ClientName("GridAreaRectChangedRef")]
        [NativeProperty]
        public string GridAreaRectChangedRef 
        { 
            get { return this._gridAreaRectChanged; } 
            set 
            { 
                this._gridAreaRectChanged = value;
                MarkDirty("GridAreaRectChangedRef");
            } 
        }
        
        /// <summary>
        /// From here on the properties carry no ClientName attribute. The array is stored by
        /// reference, so writing a new element into it, or changing a series inside it, does not
        /// call this setter; only assigning a new array or null does.
        /// </summary>
        public SeriesDescription[] Series 
        { 
            get { return this._series; } 
            set 
            { 
                this._series = value;
                MarkDirty("Series");
            } 
        }
        
        /// <summary>
        /// Plain string with no lookup. Nothing in this class resolves it to a legend object or
        /// checks that it is non-null.
        /// </summary>
        public string LegendRef 
        { 
            get { return this._legendRef; } 
            set 
            { 
                this._legendRef = value;
                MarkDirty("LegendRef");
            } 
        }
        
        /// <summary>
        /// Separate from PlotAreaBackground. Setting one leaves the other as it was.
        /// </summary>
        public string Background 
        { 
            get { return this._background; } 
            set 
            { 
                this._background = value;
                MarkDirty("Background");
            } 
        }
        
        /// <summary>
        /// The title font is split into four independent properties (family, size, weight and
        /// style), each marked under its own name. Changing only the family leaves size, weight and
        /// style at their previous values.
        /// </summary>
        public string TitleFontFamily 
        { 
            get { return this._titleFontFamily; } 
            set 
            { 
                this._titleFontFamily = value;
                MarkDirty("TitleFontFamily");
            } 
        }
        
        /// <summary>
        /// A double defaulting to 0 until assigned. No minimum or maximum is enforced, so 0 and
        /// negative sizes are stored as given.
        /// </summary>
        public double TitleFontSize 
        { 
            get { return this._titleFontSize; } 
            set 
            { 
                this._titleFontSize = value;
                MarkDirty("TitleFontSize");
            } 
        }
        
        public string TitleFontWeight 
        { 
            get { return this._titleFontWeight; } 
            set 
            { 
                this._titleFontWeight = value;
                MarkDirty("TitleFontWeight");
            } 
        }
        
        public string TitleFontStyle 
        { 
            get { return this._titleFontStyle; } 
            set 
            { 
                this._titleFontStyle = value;
                MarkDirty("TitleFontStyle");
            } 
        }
        
        /// <summary>
        /// The subtitle font uses the same four-property split as the title font but with its own
        /// fields. Setting a title font property never changes a subtitle one.
        /// </summary>
        public string SubtitleFontFamily 
        { 
            get { return this._subtitleFontFamily; } 
            set 
            { 
                this._subtitleFontFamily = value;
                MarkDirty("SubtitleFontFamily");
            } 
        }
        
        public double SubtitleFontSize 
        { 
            get { return this._subtitleFontSize; } 
            set 
            { 
                this._subtitleFontSize = value;
                MarkDirty("SubtitleFontSize");
            } 
        }
        
        public string SubtitleFontWeight 
        { 
            get { return this._subtitleFontWeight; } 
            set 
            { 
                this._subtitleFontWeight = value;
                MarkDirty("SubtitleFontWeight");
            } 
        }
        
        /// <summary>
        /// Last of the subtitle font properties; like all the others, it stores the string
        /// unchanged and then calls MarkDirty with "SubtitleFontStyle".
        /// </summary>
        public string SubtitleFontStyle 
        { 
            get { return this._subtitleFontStyle; } 
            set 
            { 
                this._subtitleFontStyle = value;
                MarkDirty("SubtitleFontStyle");
            } 
        }
        
    }
}
