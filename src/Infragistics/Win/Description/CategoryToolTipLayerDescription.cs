/*
 * Describes a CategoryToolTipLayer as an annotation layer with a single extra setting,
 * UseInterpolation. Its metadata class builds the name-to-type map once and registers it, together
 * with a factory for the description.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class CategoryToolTipLayerDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Fills the static map on the first call only. Later calls, with any context, reuse
            // the same dictionary.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			AnnotationLayerDescriptionMetadata.FillMetadata(context, metadata);

            // This is assigned after the base fill, so it overrides any inherited UseInterpolation
            // entry.
            metadata["UseInterpolation"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CategoryToolTipLayer", () => { return new CategoryToolTipLayerDescription(); });
            // Depends on the EnsureMetadata call above; without it, _metadata would still be null
            // here.
            context.Register("CategoryToolTipLayer", _metadata);
        }
    }
    [DontHide, DontObfuscate]
    public class CategoryToolTipLayerDescription : AnnotationLayerDescription
    {

        /// <summary>
        /// Matches the key used by RegisterDescriptionConstructor and Register above.
        /// </summary>
        public override string Type { get { return "CategoryToolTipLayer"; } }

        public CategoryToolTipLayerDescription() { }

        bool _useInterpolation;
        [ClientName("useInterpolation")]
        public bool UseInterpolation { get { return _useInterpolation; } set { _useInterpolation = value; MarkDirty("UseInterpolation"); } }
    }
}
