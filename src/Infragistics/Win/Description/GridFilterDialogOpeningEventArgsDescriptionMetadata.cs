/*
 * Builds and registers the metadata for the filter dialog opening event args. A static map from
 * property name to type tag is filled on first use. Register then adds a constructor factory and
 * the map under the name GridFilterDialogOpeningEventArgs.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;
    using System.Collections.Generic;

    public class GridFilterDialogOpeningEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // The nested condition type is registered only on the first call, right after this
                // map is filled.
                ColumnFilterConditionDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
        
            metadata["Filter"] = "ExportedType";
            // Three colon-separated parts: ExportedType, the storage type string and
            // DataSourceSchemaPropertyType. The view model metadata uses the same tag for its
            // PropertyType.
            metadata["PropertyType"] = "ExportedType:string:DataSourceSchemaPropertyType";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridFilterDialogOpeningEventArgs", new Func<object>(() => { return new GridFilterDialogOpeningEventArgsDescription(); }));

            context.Register("GridFilterDialogOpeningEventArgs", _metadata);
        }
    }

}
