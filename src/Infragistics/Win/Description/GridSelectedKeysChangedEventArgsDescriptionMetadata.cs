/*
 * Builds the metadata for the selected-keys event args once into a static map. It registers that
 * map, together with a factory for GridSelectedKeysChangedEventArgsDescription, under
 * GridSelectedKeysChangedEventArgs.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;
    using System.Collections.Generic;

    public class GridSelectedKeysChangedEventArgsDescriptionMetadata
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
        
            // Both arrays get the same tag: a collection of PrimaryKeyValueDescription named
            // GridSelectedKeysCollection. Unlike the filter condition in the filter event
            // metadata, PrimaryKeyValueDescription is not registered from this class.
            metadata["AddedKeys"] = "Collection:PrimaryKeyValueDescription:GridSelectedKeysCollection:PrimaryKeyValueDescription";
            metadata["RemovedKeys"] = "Collection:PrimaryKeyValueDescription:GridSelectedKeysCollection:PrimaryKeyValueDescription";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridSelectedKeysChangedEventArgs", new Func<object>(() => { return new GridSelectedKeysChangedEventArgsDescription(); }));

            context.Register("GridSelectedKeysChangedEventArgs", _metadata);
        }
    }

}
