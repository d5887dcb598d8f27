/*
 * Registers the ColorScale descriptor table without a constructor delegate. ColorScaleDescription
 * is abstract, so no instance of it could be created. The first build of the table also registers
 * the PropertyUpdatedEventArgs metadata.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class ColorScaleDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                ColorScaleDescriptionMetadata.FillMetadata(context, _metadata);
                // Runs only on the first build, with the first caller's context.
                PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // The descriptor kind is EventRef, with propertyUpdated after the double colon.
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ColorScale", _metadata);
        }
    }
}
