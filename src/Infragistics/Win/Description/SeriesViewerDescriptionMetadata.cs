/*
 * Maps SeriesViewer property names to type code strings and registers that map under the name
 * SeriesViewer. The first Register call creates the map and has FillMetadata populate it, and
 * every later call passes the same instance. FillMetadata is internal and writes into a map
 * supplied by the caller, so these entries can be added to a map another metadata class owns.
 * Unlike several sibling classes, it does not start from another class's fill; every entry is
 * written here.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class SeriesViewerDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        #region EnsureMetadata

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Creation and filling happen only while the field is null, so the entries below are
            // written once per process.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        #endregion // EnsureMetadata

        #region FillMetadata

        /// <summary>
        /// Uses indexer assignment, so a key written twice keeps the last value instead of
        /// throwing. Values are colon-separated codes such as "Number:double" or
        /// "ExportedType:string:Visibility"; the part after the final colon names the specific
        /// type.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // "Point" and "Rect" match the strings PointDescription.Type and RectDescription.Type
            // return, tying these properties to those description classes.
            metadata["CrosshairPoint"] = "Point";
            metadata["AnimateSeriesWhenAxisRangeChanges"] = "Boolean";
            metadata["EffectiveViewport"] = "Rect";
            metadata["WindowRect"] = "Rect";
            metadata["UseTiledZooming"] = "Boolean";
            metadata["PreferHigherResolutionTiles"] = "Boolean";
            // Integer and floating-point properties share the "Number" prefix and differ only in
            // the suffix, for example "Number:int" here versus "Number:double" for
            // WindowRectMinWidth.
            metadata["ZoomTileCacheSize"] = "Number:int";
            metadata["HighlightingTransitionDuration"] = "Number:int";
            metadata["IsPagePanningAllowed"] = "Boolean";
            // A property and its Actual counterpart carry the same code, as with
            // ContentHitTestMode and ActualContentHitTestMode.
            metadata["ContentHitTestMode"] = "ExportedType:string:SeriesViewerContentHitTestMode";
            metadata["ActualContentHitTestMode"] = "ExportedType:string:SeriesViewerContentHitTestMode";
            metadata["IsSurfaceInteractionDisabled"] = "Boolean";
            metadata["WindowResponse"] = "ExportedType:string:WindowResponse";
            metadata["WindowRectMinWidth"] = "Number:double";
            metadata["OverviewPlusDetailPaneVisibility"] = "ExportedType:string:Visibility";
            metadata["CrosshairVisibility"] = "ExportedType:string:Visibility";
            // Colour-like properties such as this one and the title and subtitle text colours use
            // the code "Brush", while text styles and font settings are plain "String".
            metadata["PlotAreaBackground"] = "Brush";
            metadata["DefaultInteraction"] = "ExportedType:string:InteractionState";
            metadata["RightButtonDefaultInteraction"] = "ExportedType:string:InteractionState";
            metadata["DragModifier"] = "ExportedType:string:ModifierKeys";
            metadata["PanModifier"] = "ExportedType:string:ModifierKeys";
            metadata["PreviewRect"] = "Rect";
            metadata["WindowPositionHorizontal"] = "Number:double";
            metadata["WindowPositionVertical"] = "Number:double";
            metadata["ChartTitle"] = "String";
            metadata["TitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["SubtitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["TitleTextStyle"] = "String";
            metadata["SubtitleTextStyle"] = "String";
            metadata["TitleTextColor"] = "Brush";
            metadata["SubtitleTextColor"] = "Brush";
            metadata["TitleTopMargin"] = "Number:double";
            metadata["TitleLeftMargin"] = "Number:double";
            metadata["TitleRightMargin"] = "Number:double";
            metadata["TitleBottomMargin"] = "Number:double";
            metadata["SubtitleTopMargin"] = "Number:double";
            metadata["SubtitleLeftMargin"] = "Number:double";
            metadata["SubtitleRightMargin"] = "Number:double";
            metadata["SubtitleBottomMargin"] = "Number:double";
            metadata["Subtitle"] = "String";
            metadata["TopMargin"] = "Number:double";
            metadata["LeftMargin"] = "Number:double";
            metadata["RightMargin"] = "Number:double";
            metadata["BottomMargin"] = "Number:double";
            metadata["AutoMarginWidth"] = "Number:double";
            metadata["AutoMarginHeight"] = "Number:double";
            metadata["IsAntiAliasingEnabledDuringInteraction"] = "Boolean";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["InteractionPixelScalingRatio"] = "Number:double";
            metadata["OverviewPlusDetailPaneBackgroundImageUri"] = "String";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
            metadata["ActualWindowRect"] = "Rect";
            metadata["ActualWindowPositionHorizontal"] = "Number:double";
            metadata["ActualWindowPositionVertical"] = "Number:double";
            // Event entries have an empty middle segment, "EventRef::", followed by a lower
            // camel-case form of the event name. For example, SeriesMouseMoveRef maps to
            // seriesMouseMove.
            metadata["SeriesCursorMouseMoveRef"] = "EventRef::seriesCursorMouseMove";
            metadata["SeriesMouseLeftButtonDownRef"] = "EventRef::seriesMouseLeftButtonDown";
            metadata["SeriesMouseLeftButtonUpRef"] = "EventRef::seriesMouseLeftButtonUp";
            metadata["SeriesMouseMoveRef"] = "EventRef::seriesMouseMove";
            metadata["SeriesMouseEnterRef"] = "EventRef::seriesMouseEnter";
            metadata["SeriesMouseLeaveRef"] = "EventRef::seriesMouseLeave";
            metadata["WindowRectChangedRef"] = "EventRef::windowRectChanged";
            metadata["SizeChangedRef"] = "EventRef::sizeChanged";
            metadata["ActualWindowRectChangedRef"] = "EventRef::actualWindowRectChanged";
            metadata["GridAreaRectChangedRef"] = "EventRef::gridAreaRectChanged";
            // The one collection-valued entry: the Series property holds SeriesDescription items.
            metadata["Series"] = "Collection:SeriesDescription:SeriesCollection:SeriesDescription";
            // Keeps the parenthesised prefix exactly as written ahead of "DataRef::object".
            metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
            metadata["Background"] = "Brush";
            metadata["TitleFontFamily"] = "String";
            metadata["TitleFontSize"] = "Number:double";
            metadata["TitleFontWeight"] = "String";
            metadata["TitleFontStyle"] = "String";
            metadata["SubtitleFontFamily"] = "String";
            metadata["SubtitleFontSize"] = "Number:double";
            metadata["SubtitleFontWeight"] = "String";
            metadata["SubtitleFontStyle"] = "String";
        }

        #endregion // FillMetadata

        #region Register

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registers under "SeriesViewer"; only metadata is passed here, no factory.
            context.Register("SeriesViewer",_metadata);
        }

        #endregion // Register
    }
}
