/*
 * Registers the filter dialog view model description. EnsureMetadata fills a static
 * property-to-type map once. Register then adds a factory for GridFilterDialogViewModelDescription
 * and the map under GridFilterDialogViewModel. This class does not register the row type itself.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;
    using System.Collections.Generic;

    public class GridFilterDialogViewModelDescriptionMetadata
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
        
            metadata["PropertyType"] = "ExportedType:string:DataSourceSchemaPropertyType";
            metadata["IsTopLevelOr"] = "Boolean";
            metadata["MaxGroupingLevels"] = "Number:int";
            // Four parts separated by colons: Collection, then
            // GridFilterDialogViewModelRowDescription, GridFilterDialogViewModelRowCollection, and
            // the row description name again.
            metadata["Rows"] = "Collection:GridFilterDialogViewModelRowDescription:GridFilterDialogViewModelRowCollection:GridFilterDialogViewModelRowDescription";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridFilterDialogViewModel", new Func<object>(() => { return new GridFilterDialogViewModelDescription(); }));

            // Uses the cached map, so every call after the first registers the same dictionary
            // object.
            context.Register("GridFilterDialogViewModel", _metadata);
        }
    }

}
