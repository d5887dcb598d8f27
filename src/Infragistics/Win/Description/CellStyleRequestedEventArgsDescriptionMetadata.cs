/*
 * Registers the CellStyleRequestedEventArgs description with a TypeDescriptionContext, in two
 * parts: a factory delegate that creates an empty CellStyleRequestedEventArgsDescription, and a
 * three-entry descriptor table. The table is built once into a static dictionary.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class CellStyleRequestedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills only while the static field is null, so a second Register call reuses the finished
        /// table.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                CellStyleRequestedEventArgsDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["StyleKey"] = "String";
            // A DataRef whose w: and wf: entries both name ResolvedValue.
            metadata["ResolvedValueRef"] = "(w:ResolvedValue,wf:ResolvedValue)DataRef";
            metadata["RowNumber"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor delegate is registered before the table, and each call to the
            // delegate returns a new instance.
            context.RegisterDescriptionConstructor("CellStyleRequestedEventArgs", () =>
            {
                return new CellStyleRequestedEventArgsDescription();
            });
            context.Register("CellStyleRequestedEventArgs", _metadata);
        }
    }
}
