/*
 * Registers the hierarchical ring series. The static map is filled once with the ring series base
 * entries plus ChildrenMemberPath. Register then adds a factory for
 * HierarchicalRingSeriesDescription and the map under HierarchicalRingSeries.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;
    using System.Collections.Generic;

    public class HierarchicalRingSeriesDescriptionMetadata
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
            // Base entries go in first, so the one added below is layered on top in the same
            // dictionary rather than in a separate one.
            RingSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
            
            metadata["ChildrenMemberPath"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("HierarchicalRingSeries", new Func<object>(() => { return new HierarchicalRingSeriesDescription(); }));

            context.Register("HierarchicalRingSeries", _metadata);
        }
    }

}
