/*
 * Builds a table that maps CellInfo property names to type descriptor strings and registers it
 * with a TypeDescriptionContext under the name "CellInfo". Register calls EnsureMetadata, which
 * creates and fills a static dictionary through FillMetadata only on its first call, then hands
 * that dictionary to context.Register. The dictionary is shared by every later call, so
 * registering with several contexts gives each the same instance. No description constructor is
 * registered here, only the property table.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    
public class CellInfoDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call, then reused by every later call, since nothing
        /// here resets it.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Because of this check, only the context passed on the first call reaches
            // FillMetadata; contexts passed later do not change the table's contents.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                CellInfoDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// Entries are written through the indexer, so a repeated key overwrites the earlier
        /// descriptor instead of throwing. The context parameter is not read.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Keys are property names, and values are descriptor strings for the context to read,
            // such as "String", "Boolean", or "Number:" followed by int or double.
            metadata["StyleKey"] = "String";
            metadata["DataRow"] = "Number:int";
            metadata["IsPositionDirty"] = "Boolean";
            metadata["IsSizeDirty"] = "Boolean";
            metadata["IsContentDirty"] = "Boolean";
            metadata["IsLayerDirty"] = "Boolean";
            metadata["IsStateDirty"] = "Boolean";
            metadata["IsDataDirty"] = "Boolean";
            metadata["IsPlaceholdContentNeeded"] = "Boolean";
            // A bare "ExportedType" names no type, unlike HorizontalAlignment and the other
            // entries below that add ":string:" and a type name.
            metadata["ActionManager"] = "ExportedType";
            metadata["IsRowPinned"] = "Boolean";
            metadata["IsRowSticky"] = "Boolean";
            metadata["IsLastStickyRow"] = "Boolean";
            // The parenthesised prefix lists entries keyed w: and wf: ahead of the base kind
            // DataRef; both entries here name RowItem.
            metadata["RowItemRef"] = "(w:RowItem,wf:RowItem)DataRef";
            metadata["X"] = "Number:double";
            metadata["Y"] = "Number:double";
            metadata["SnappedX"] = "Number:int";
            metadata["SnappedY"] = "Number:int";
            metadata["ContentOpacity"] = "Number:double";
            metadata["Opacity"] = "Number:double";
            metadata["ActualOpacity"] = "Number:double";
            metadata["Height"] = "Number:int";
            metadata["Width"] = "Number:int";
            metadata["IsSelected"] = "Boolean";
            metadata["SelectedStatus"] = "Number:double";
            metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";
            metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
            // Every background, border and text color property in this table is typed Brush,
            // including the Actual variants.
            metadata["Background"] = "Brush";
            metadata["Border"] = "Brush";
            metadata["ActualBackground"] = "Brush";
            metadata["ActualBorder"] = "Brush";
            metadata["SelectedBackground"] = "Brush";
            metadata["StickyRowBackground"] = "Brush";
            metadata["PinnedRowBackground"] = "Brush";
            metadata["LastStickyRowBackground"] = "Brush";
            metadata["PinnedRowOpacity"] = "Number:double";
            metadata["OriginalValueRef"] = "(w:OriginalValue,wf:OriginalValue)DataRef";
            metadata["RenderValue"] = "String";
            metadata["TextColor"] = "Brush";
            // The font entries add a web: key, and some entries name a second item after a slash,
            // as in FontFamily/FontFamilyTransform. FontStyle and FontWeight map wf: to
            // FontFamily, each with its own transform.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:font/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:font/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:font/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:font/FontWeightTransform)String";
            metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
            metadata["VirtualizationPercentage"] = "Number:double";
            // Padding and border widths come in pairs of a set value and an Actual value, and all
            // of them are Number:int.
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
            metadata["ActualPaddingLeft"] = "Number:int";
            metadata["ActualPaddingTop"] = "Number:int";
            metadata["ActualPaddingRight"] = "Number:int";
            metadata["ActualPaddingBottom"] = "Number:int";
            metadata["BorderLeftWidth"] = "Number:int";
            metadata["BorderTopWidth"] = "Number:int";
            metadata["BorderRightWidth"] = "Number:int";
            metadata["BorderBottomWidth"] = "Number:int";
            metadata["ActualBorderLeftWidth"] = "Number:int";
            metadata["ActualBorderTopWidth"] = "Number:int";
            metadata["ActualBorderRightWidth"] = "Number:int";
            metadata["ActualBorderBottomWidth"] = "Number:int";
            metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";
        }

        /// <summary>
        /// Callers need no setup first, because Register builds the table itself when needed before
        /// passing it on.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("CellInfo", _metadata);
        }
    }
}
