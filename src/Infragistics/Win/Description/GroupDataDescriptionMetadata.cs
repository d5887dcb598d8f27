/*
 * Registers the group data description. GroupName and FormattedText are tagged String and
 * GroupValueRef is tagged DataRef, in a static map filled on first use. Register then adds a
 * factory for GroupDataDescription and the map under GroupData.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;
    using System.Collections.Generic;

    public class GroupDataDescriptionMetadata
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
        
            metadata["GroupName"] = "String";
            // Follows the same parenthesized DataRef pattern as the operand refs in the filter
            // dialog row metadata.
            metadata["GroupValueRef"] = "(w:GroupValue,wf:GroupValue)DataRef";
            metadata["FormattedText"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GroupData", new Func<object>(() => { return new GroupDataDescription(); }));

            context.Register("GroupData", _metadata);
        }
    }

}
