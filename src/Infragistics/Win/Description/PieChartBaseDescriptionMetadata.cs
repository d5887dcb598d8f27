/*
 * Builds, once per process, a shared dictionary that maps each property name of the pie chart base
 * description to a string telling the generation engine how to write that property out, then
 * registers it with a TypeDescriptionContext under "PieChartBase". Register first calls
 * EnsureMetadata, which on its first run creates the dictionary, fills it through FillMetadata
 * (which finishes with RegisterOtherMetadata) and registers the six event-argument metadata types.
 * Later Register calls skip the building and hand the same dictionary to the context again. The
 * keys match the property names that the description's setters pass to MarkDirty.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class PieChartBaseDescriptionMetadata
    {
        
        #region Fields

        /// <summary>
        /// Null until the first Register call, then shared by every later call; it is never rebuilt
        /// or cleared, so entries added here stay for the life of the process.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        #endregion

        /// <summary>
        /// Each of these values opens with a parenthesized, comma-separated list of target-specific
        /// names before the type part, unlike most plain entries in FillMetadata.
        /// </summary>
        private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";
            metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check confines the fill and the event-argument registrations to the first
            // call. The field is assigned before FillMetadata runs, so if filling throws, later
            // calls see a non-null, partly filled dictionary and do not refill it.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
                // These six registrations match the six EventRef entries written by FillMetadata,
                // so each event reference has metadata for its argument type.
                LabelClickEventArgsDescriptionMetadata.Register(context);
                SelectedItemChangingEventArgsDescriptionMetadata.Register(context);
                SelectedItemsChangingEventArgsDescriptionMetadata.Register(context);
                SelectedItemChangedEventArgsDescriptionMetadata.Register(context);
                SelectedItemsChangedEventArgsDescriptionMetadata.Register(context);
                SliceClickEventArgsDescriptionMetadata.Register(context);
            }

        }
        ///<summary>
        ///Called to populate a Dictionary with the key:value pairs that are of interest to the Web code generation engine.
        ///Each key/value pair describes how a given property of this component should be written out.
        ///Derived classes may override this method to include values they need in the descriptions dictionary.
        ///Make sure you call the base class' version of this method to include the base class' values, unless
        ///you are implementing your own version of metadata and won't be relying on the automatically discovered metadata.
        ///</summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Plain values give only a type part, for example "Number:double" for a double
            // property or "Boolean" for a bool one; ExportedType values put the exported type's
            // name after the last colon.
            metadata["InnerExtent"] = "Number:double";
            metadata["ValueMemberPath"] = "String";
            metadata["LabelMemberPath"] = "String";
            metadata["LegendLabelMemberPath"] = "String";
            metadata["LabelsPosition"] = "ExportedType:string:LabelsPosition";
            metadata["LabelOuterColor"] = "Brush";
            metadata["LabelInnerColor"] = "Brush";
            metadata["LeaderLineVisibility"] = "ExportedType:string:Visibility";
            metadata["LeaderLineType"] = "ExportedType:string:LeaderLineType";
            metadata["LeaderLineMargin"] = "Number:double";
            metadata["OthersCategoryThreshold"] = "Number:double";
            metadata["OthersCategoryType"] = "ExportedType:string:OthersCategoryType";
            metadata["OthersCategoryText"] = "String";
            metadata["ExplodedRadius"] = "Number:double";
            metadata["RadiusFactor"] = "Number:double";
            metadata["AllowSliceSelection"] = "Boolean";
            metadata["AllowSliceExplosion"] = "Boolean";
            // Array properties use Collection or BrushCollection descriptors, covering the int[],
            // Object[] and String[] properties of the description.
            metadata["ExplodedSlices"] = "Collection:int:IndexCollection:Int32";
            metadata["LabelExtent"] = "Number:double";
            metadata["StartAngle"] = "Number:double";
            metadata["SweepDirection"] = "ExportedType:string:SweepDirection";
            metadata["OthersCategoryFill"] = "(w:OthersCategoryStyle.Fill,wf:OthersCategoryFill)String";
            metadata["OthersCategoryStroke"] = "(w:OthersCategoryStyle.Stroke,wf:OthersCategoryStroke)String";
            metadata["OthersCategoryStrokeThickness"] = "(w:OthersCategoryStyle.StrokeThickness,wf:OthersCategoryStrokeThickness)Number:double";
            metadata["OthersCategoryOpacity"] = "(w:OthersCategoryStyle.Opacity,wf:OthersCategoryOpacity)Number:double";
            metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";
            metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";
            metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
            metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
            metadata["Brushes"] = "BrushCollection:string";
            metadata["Outlines"] = "BrushCollection:string";
            metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
            metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
            metadata["IsSurfaceInteractionDisabled"] = "Boolean";
            metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
            metadata["FormatLegendLabelRef"] = "(w:FormatLegendLabel,wf:FormatLegendLabel)MethodRef";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["SelectionMode"] = "ExportedType:string:SliceSelectionMode";
            metadata["SelectedItemRef"] = "(w:SelectedItem,wf:SelectedItem)DataRef";
            metadata["SelectedItems"] = "Collection:Object:ObjectCollection:Object";
            metadata["TextStyle"] = "String";
            // EventRef values end with the lower-camel-case event name that corresponds to each
            // Ref property's UIPropertyAttribute name.
            metadata["LabelClickRef"] = "EventRef::labelClick";
            metadata["SelectedItemChangingRef"] = "EventRef::selectedItemChanging";
            metadata["SelectedItemsChangingRef"] = "EventRef::selectedItemsChanging";
            metadata["SelectedItemChangedRef"] = "EventRef::selectedItemChanged";
            metadata["SelectedItemsChangedRef"] = "EventRef::selectedItemsChanged";
            metadata["SliceClickRef"] = "EventRef::sliceClick";
            // Runs after all other assignments, so because the indexer replaces existing entries,
            // any key it shares with the lines above would take its value from here.
            RegisterOtherMetadata(context, metadata);
        }

        /// <summary>
        /// Registers this version of metadata (DescriptionMetadata) with the TypeDescriptionContext and redirects
        /// to DescriptionMetadataHelper so it can register other metadata that is used by this description.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must come first so that _metadata is non-null and filled before it is passed to the
            // context.
            EnsureMetadata(context);

            // "PieChartBase" is the same string the description's Type property returns. Each call
            // registers the same dictionary instance, so entries added to it later show up through
            // this registration too.
            context.Register("PieChartBase", PieChartBaseDescriptionMetadata._metadata);

        }
    }
}
