/*
 * Registers the header metadata. The static map holds the DefinitionBase properties plus four
 * padding tags. It is registered under Header with no constructor factory, because
 * HeaderDescription is abstract and cannot be instantiated.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    using System.ComponentModel;
    using System.Collections.Generic;

    public class HeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Runs first so the base entries are in place. Any key set below with the same name
            // would overwrite the base value, because the indexer replaces existing entries.
            DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
            
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("Header", _metadata);
        }
    }

}
