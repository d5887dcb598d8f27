/*
 * Registers the ChartCursorEventArgs description, in two parts: a factory delegate and a
 * descriptor table built once into a static dictionary. On that first build it also registers the
 * metadata for the nested series and series-viewer description types.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class ChartCursorEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                ChartCursorEventArgsDescriptionMetadata.FillMetadata(context, _metadata);
                // These registrations sit inside the null check, so only the first Register call
                // runs them, with that call's context. Later calls that pass another context skip
                // them.
                SeriesDescriptionMetadata.Register(context);
                SeriesViewerDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // ItemRef is a DataRef whose w: and wf: entries both name Item.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType";
            metadata["SeriesViewer"] = "ExportedType";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ChartCursorEventArgs", () =>
            {
                return new ChartCursorEventArgsDescription();
            });
            context.Register("ChartCursorEventArgs", _metadata);
        }
    }
}
