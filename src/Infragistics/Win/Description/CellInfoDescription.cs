/*
 * Carries the full visual and positional state of one grid cell as a flat set of properties on an
 * abstract description. Almost every property keeps a private backing field, and its setter calls
 * MarkDirty with the property's own name after storing the value. The four font properties are
 * auto-properties marked NativeProperty, so setting them does not go through MarkDirty. Requested
 * and Actual values such as padding, borders, opacity and background are independent fields; this
 * class never derives one from the other.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide, DontObfuscate]
    public abstract class CellInfoDescription : Description
    {
        /// <summary>
        /// This is declared virtual rather than override, and returns "CellInfo" unless a subclass
        /// replaces it.
        /// </summary>
        public virtual string Type { get { return "CellInfo"; } }

        public CellInfoDescription() { }

        /// <summary>
        /// Unlike the properties below, the four font properties have no backing field and never
        /// call MarkDirty.
        /// </summary>
        [NativeProperty, ClientName("fontFamily")]
        public string FontFamily { get; set; }

        [NativeProperty, ClientName("fontSize")]
        public double FontSize { get; set; }

        [NativeProperty, ClientName("fontStyle")]
        public string FontStyle { get; set; }

        [NativeProperty, ClientName("fontWeight")]
        public string FontWeight { get; set; }

        /// <summary>
        /// StyleKey and every setter below it call MarkDirty, even when the new value equals the
        /// stored one.
        /// </summary>
        string _styleKey;
        [ClientName("styleKey")]
        public string StyleKey { get { return _styleKey; } set { _styleKey = value; MarkDirty("StyleKey"); } }

        /// <summary>
        /// The row index defaults to 0. A negative row is stored without any check.
        /// </summary>
        int _dataRow;
        [ClientName("dataRow")]
        public int DataRow { get { return _dataRow; } set { _dataRow = value; MarkDirty("DataRow"); } }

        /// <summary>
        /// The dirty flags are ordinary properties, so setting any of them back to false still
        /// calls MarkDirty.
        /// </summary>
        bool _isPositionDirty;
        [ClientName("isPositionDirty")]
        public bool IsPositionDirty { get { return _isPositionDirty; } set { _isPositionDirty = value; MarkDirty("IsPositionDirty"); } }

        bool _isSizeDirty;
        [ClientName("isSizeDirty")]
        public bool IsSizeDirty { get { return _isSizeDirty; } set { _isSizeDirty = value; MarkDirty("IsSizeDirty"); } }

        bool _isContentDirty;
        [ClientName("isContentDirty")]
        public bool IsContentDirty { get { return _isContentDirty; } set { _isContentDirty = value; MarkDirty("IsContentDirty"); } }

        bool _isLayerDirty;
        [ClientName("isLayerDirty")]
        public bool IsLayerDirty { get { return _isLayerDirty; } set { _isLayerDirty = value; MarkDirty("IsLayerDirty"); } }

        bool _isStateDirty;
        [ClientName("isStateDirty")]
        public bool IsStateDirty { get { return _isStateDirty; } set { _isStateDirty = value; MarkDirty("IsStateDirty"); } }

        bool _isDataDirty;
        [ClientName("isDataDirty")]
        public bool IsDataDirty { get { return _isDataDirty; } set { _isDataDirty = value; MarkDirty("IsDataDirty"); } }

        /// <summary>
        /// The spelling "Placehold" is used in the property name, the MarkDirty key and the client
        /// name alike, so all three must change together.
        /// </summary>
        bool _isPlaceholdContentNeeded;
        [ClientName("isPlaceholdContentNeeded")]
        public bool IsPlaceholdContentNeeded { get { return _isPlaceholdContentNeeded; } set { _isPlaceholdContentNeeded = value; MarkDirty("IsPlaceholdContentNeeded"); } }

        /// <summary>
        /// Holds a reference to another description. MarkDirty runs only when this reference is
        /// replaced, not when the referenced object's own properties change.
        /// </summary>
        CellActionManagerDescription _actionManager;
        [ClientName("actionManager")]
        public CellActionManagerDescription ActionManager { get { return _actionManager; } set { _actionManager = value; MarkDirty("ActionManager"); } }

        /// <summary>
        /// The pinned, sticky and last-sticky flags are stored independently, so nothing stops all
        /// three from being true at once.
        /// </summary>
        bool _isRowPinned;
        [ClientName("isRowPinned")]
        public bool IsRowPinned { get { return _isRowPinned; } set { _isRowPinned = value; MarkDirty("IsRowPinned"); } }

        bool _isRowSticky;
        [ClientName("isRowSticky")]
        public bool IsRowSticky { get { return _isRowSticky; } set { _isRowSticky = value; MarkDirty("IsRowSticky"); } }

        bool _isLastStickyRow;
        [ClientName("isLastStickyRow")]
        public bool IsLastStickyRow { get { return _isLastStickyRow; } set { _isLastStickyRow = value; MarkDirty("IsLastStickyRow"); } }

        /// <summary>
        /// The row item is held as a string reference, not as the item itself.
        /// </summary>
        string _rowItemRef;
        [ClientName("rowItemRef")]
        public string RowItemRef { get { return _rowItemRef; } set { _rowItemRef = value; MarkDirty("RowItemRef"); } }

        /// <summary>
        /// X and Y are doubles, while SnappedX and SnappedY are ints. Setting X does not update
        /// SnappedX, so each must be assigned on its own.
        /// </summary>
        double _x;
        [ClientName("x")]
        public double X { get { return _x; } set { _x = value; MarkDirty("X"); } }

        double _y;
        [ClientName("y")]
        public double Y { get { return _y; } set { _y = value; MarkDirty("Y"); } }

        int _snappedX;
        [ClientName("snappedX")]
        public int SnappedX { get { return _snappedX; } set { _snappedX = value; MarkDirty("SnappedX"); } }

        int _snappedY;
        [ClientName("snappedY")]
        public int SnappedY { get { return _snappedY; } set { _snappedY = value; MarkDirty("SnappedY"); } }

        /// <summary>
        /// None of the three opacity values is clamped, so values outside 0 to 1 are kept as given.
        /// </summary>
        double _contentOpacity;
        [ClientName("contentOpacity")]
        public double ContentOpacity { get { return _contentOpacity; } set { _contentOpacity = value; MarkDirty("ContentOpacity"); } }

        double _opacity;
        [ClientName("opacity")]
        public double Opacity { get { return _opacity; } set { _opacity = value; MarkDirty("Opacity"); } }

        double _actualOpacity;
        [ClientName("actualOpacity")]
        public double ActualOpacity { get { return _actualOpacity; } set { _actualOpacity = value; MarkDirty("ActualOpacity"); } }

        /// <summary>
        /// Height and Width are whole numbers, default to 0, and are not checked for negative
        /// values.
        /// </summary>
        int _height;
        [ClientName("height")]
        public int Height { get { return _height; } set { _height = value; MarkDirty("Height"); } }

        int _width;
        [ClientName("width")]
        public int Width { get { return _width; } set { _width = value; MarkDirty("Width"); } }

        bool _isSelected;
        [ClientName("isSelected")]
        public bool IsSelected { get { return _isSelected; } set { _isSelected = value; MarkDirty("IsSelected"); } }

        /// <summary>
        /// This is a double, separate from the IsSelected flag. Neither one updates the other.
        /// </summary>
        double _selectedStatus;
        [ClientName("selectedStatus")]
        public double SelectedStatus { get { return _selectedStatus; } set { _selectedStatus = value; MarkDirty("SelectedStatus"); } }

        string _horizontalAlignment;
        [ClientName("horizontalAlignment")]
        public string HorizontalAlignment { get { return _horizontalAlignment; } set { _horizontalAlignment = value; MarkDirty("HorizontalAlignment"); } }

        string _verticalAlignment;
        [ClientName("verticalAlignment")]
        public string VerticalAlignment { get { return _verticalAlignment; } set { _verticalAlignment = value; MarkDirty("VerticalAlignment"); } }

        /// <summary>
        /// Colors are kept as strings with no parsing here, so any text, including null, is
        /// accepted.
        /// </summary>
        string _background;
        [ClientName("background")]
        public string Background { get { return _background; } set { _background = value; MarkDirty("Background"); } }

        string _border;
        [ClientName("border")]
        public string Border { get { return _border; } set { _border = value; MarkDirty("Border"); } }

        /// <summary>
        /// ActualBackground and ActualBorder are separate from Background and Border. Setting one
        /// pair leaves the other unchanged.
        /// </summary>
        string _actualBackground;
        [ClientName("actualBackground")]
        public string ActualBackground { get { return _actualBackground; } set { _actualBackground = value; MarkDirty("ActualBackground"); } }

        string _actualBorder;
        [ClientName("actualBorder")]
        public string ActualBorder { get { return _actualBorder; } set { _actualBorder = value; MarkDirty("ActualBorder"); } }

        string _selectedBackground;
        [ClientName("selectedBackground")]
        public string SelectedBackground { get { return _selectedBackground; } set { _selectedBackground = value; MarkDirty("SelectedBackground"); } }
        
        /// <summary>
        /// Each row-state background is its own string. This class does not choose between them
        /// based on the pinned or sticky flags.
        /// </summary>
        string _stickyRowBackground;
        [ClientName("stickyRowBackground")]
        public string StickyRowBackground { get { return _stickyRowBackground; } set { _stickyRowBackground = value; MarkDirty("StickyRowBackground"); } }
        
        string _pinnedRowBackground;
        [ClientName("pinnedRowBackground")]
        public string PinnedRowBackground { get { return _pinnedRowBackground; } set { _pinnedRowBackground = value; MarkDirty("PinnedRowBackground"); } }
        
        string _lastStickyRowBackground;
        [ClientName("lastStickyRowBackground")]
        public string LastStickyRowBackground { get { return _lastStickyRowBackground; } set { _lastStickyRowBackground = value; MarkDirty("LastStickyRowBackground"); } }

        /// <summary>
        /// Stored as given, with no clamping; the default is 0.0.
        /// </summary>
        double _pinnedRowOpacity;
        [ClientName("pinnedRowOpacity")]
        public double PinnedRowOpacity { get { return _pinnedRowOpacity; } set { _pinnedRowOpacity = value; MarkDirty("PinnedRowOpacity"); } }

        /// <summary>
        /// The original value is held as a string reference, while RenderValue below holds the
        /// display text directly.
        /// </summary>
        string _originalValueRef;
        [ClientName("originalValueRef")]
        public string OriginalValueRef { get { return _originalValueRef; } set { _originalValueRef = value; MarkDirty("OriginalValueRef"); } }

        string _renderValue;
        [ClientName("renderValue")]
        public string RenderValue { get { return _renderValue; } set { _renderValue = value; MarkDirty("RenderValue"); } }

        string _textColor;
        [ClientName("textColor")]
        public string TextColor { get { return _textColor; } set { _textColor = value; MarkDirty("TextColor"); } }

        string _lineBreakMode;
        [ClientName("lineBreakMode")]
        public string LineBreakMode { get { return _lineBreakMode; } set { _lineBreakMode = value; MarkDirty("LineBreakMode"); } }

        /// <summary>
        /// The name says percentage, but no range is enforced: values below 0 or above 100 are
        /// stored as given.
        /// </summary>
        double _virtualizationPercentage;
        [ClientName("virtualizationPercentage")]
        public double VirtualizationPercentage { get { return _virtualizationPercentage; } set { _virtualizationPercentage = value; MarkDirty("VirtualizationPercentage"); } }

        /// <summary>
        /// The four requested paddings and the four actual paddings are separate int fields, and
        /// each must be set on its own.
        /// </summary>
        int _paddingLeft;
        [ClientName("paddingLeft")]
        public int PaddingLeft { get { return _paddingLeft; } set { _paddingLeft = value; MarkDirty("PaddingLeft"); } }

        int _paddingTop;
        [ClientName("paddingTop")]
        public int PaddingTop { get { return _paddingTop; } set { _paddingTop = value; MarkDirty("PaddingTop"); } }

        int _paddingRight;
        [ClientName("paddingRight")]
        public int PaddingRight { get { return _paddingRight; } set { _paddingRight = value; MarkDirty("PaddingRight"); } }

        int _paddingBottom;
        [ClientName("paddingBottom")]
        public int PaddingBottom { get { return _paddingBottom; } set { _paddingBottom = value; MarkDirty("PaddingBottom"); } }

        /// <summary>
        /// The Actual paddings are never computed from the requested ones in this class.
        /// </summary>
        int _actualPaddingLeft;
        [ClientName("actualPaddingLeft")]
        public int ActualPaddingLeft { get { return _actualPaddingLeft; } set { _actualPaddingLeft = value; MarkDirty("ActualPaddingLeft"); } }

        int _actualPaddingTop;
        [ClientName("actualPaddingTop")]
        public int ActualPaddingTop { get { return _actualPaddingTop; } set { _actualPaddingTop = value; MarkDirty("ActualPaddingTop"); } }

        int _actualPaddingRight;
        [ClientName("actualPaddingRight")]
        public int ActualPaddingRight { get { return _actualPaddingRight; } set { _actualPaddingRight = value; MarkDirty("ActualPaddingRight"); } }

        int _actualPaddingBottom;
        [ClientName("actualPaddingBottom")]
        public int ActualPaddingBottom { get { return _actualPaddingBottom; } set { _actualPaddingBottom = value; MarkDirty("ActualPaddingBottom"); } }

        /// <summary>
        /// The border widths follow the same split: four requested sides and four actual sides, all
        /// ints that default to 0.
        /// </summary>
        int _borderLeftWidth;
        [ClientName("borderLeftWidth")]
        public int BorderLeftWidth { get { return _borderLeftWidth; } set { _borderLeftWidth = value; MarkDirty("BorderLeftWidth"); } }

        int _borderTopWidth;
        [ClientName("borderTopWidth")]
        public int BorderTopWidth { get { return _borderTopWidth; } set { _borderTopWidth = value; MarkDirty("BorderTopWidth"); } }

        int _borderRightWidth;
        [ClientName("borderRightWidth")]
        public int BorderRightWidth { get { return _borderRightWidth; } set { _borderRightWidth = value; MarkDirty("BorderRightWidth"); } }

        int _borderBottomWidth;
        [ClientName("borderBottomWidth")]
        public int BorderBottomWidth { get { return _borderBottomWidth; } set { _borderBottomWidth = value; MarkDirty("BorderBottomWidth"); } }

        /// <summary>
        /// The Actual border widths do not change when the requested widths above are set.
        /// </summary>
        int _actualBorderLeftWidth;
        [ClientName("actualBorderLeftWidth")]
        public int ActualBorderLeftWidth { get { return _actualBorderLeftWidth; } set { _actualBorderLeftWidth = value; MarkDirty("ActualBorderLeftWidth"); } }

        int _actualBorderTopWidth;
        [ClientName("actualBorderTopWidth")]
        public int ActualBorderTopWidth { get { return _actualBorderTopWidth; } set { _actualBorderTopWidth = value; MarkDirty("ActualBorderTopWidth"); } }

        int _actualBorderRightWidth;
        [ClientName("actualBorderRightWidth")]
        public int ActualBorderRightWidth { get { return _actualBorderRightWidth; } set { _actualBorderRightWidth = value; MarkDirty("ActualBorderRightWidth"); } }

        int _actualBorderBottomWidth;
        [ClientName("actualBorderBottomWidth")]
        public int ActualBorderBottomWidth { get { return _actualBorderBottomWidth; } set { _actualBorderBottomWidth = value; MarkDirty("ActualBorderBottomWidth"); } }

        /// <summary>
        /// Any string is stored, with no check against a fixed set of directions.
        /// </summary>
        string _sortDirection;
        [ClientName("sortDirection")]
        public string SortDirection { get { return _sortDirection; } set { _sortDirection = value; MarkDirty("SortDirection"); } }
    }
}
