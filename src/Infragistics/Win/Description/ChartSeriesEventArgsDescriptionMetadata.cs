/*
 * Registers the ChartSeriesEventArgs description, in two parts: a factory delegate and a one-entry
 * descriptor table built once into a static dictionary.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class ChartSeriesEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                ChartSeriesEventArgsDescriptionMetadata.FillMetadata(context, _metadata);
                // The series metadata is registered on the first build only, so it uses the
                // context of the first Register call.
                SeriesDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Series is ExportedType because it holds a nested description object.
            metadata["Series"] = "ExportedType";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ChartSeriesEventArgs", () =>
            {
                return new ChartSeriesEventArgsDescription();
            });
            context.Register("ChartSeriesEventArgs", _metadata);
        }
    }
}
