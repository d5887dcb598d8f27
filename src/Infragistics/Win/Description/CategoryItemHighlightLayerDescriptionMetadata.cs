/*
 * Builds a static map from property name to type string for CategoryItemHighlightLayer. It then
 * registers that map with a TypeDescriptionContext, together with a factory that creates a
 * CategoryItemHighlightLayerDescription.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class CategoryItemHighlightLayerDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the dictionary only on the first call, using that call's context. Later calls
        /// reuse it unchanged, even if they pass a different context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			// The base entries are added first, so the assignments below replace any key of the
			// same name from the annotation layer.
			AnnotationLayerDescriptionMetadata.FillMetadata(context, metadata);

            metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
            metadata["UseInterpolation"] = "Boolean";
            metadata["HighlightType"] = "ExportedType:string:CategoryItemHighlightType";
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["BandHighlightWidth"] = "Number:double";
            metadata["SkipUnknownValues"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // This call must come first: _metadata stays null until EnsureMetadata has run.
            EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CategoryItemHighlightLayer", () => { return new CategoryItemHighlightLayerDescription(); });
			context.Register("CategoryItemHighlightLayer", _metadata);
        }
    }
}
