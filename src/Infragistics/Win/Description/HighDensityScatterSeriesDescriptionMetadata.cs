/*
 * Builds the high-density scatter metadata once. The SeriesDescription entries are written into a
 * new static map, and twelve scatter entries are added. Register then adds a factory for
 * HighDensityScatterSeriesDescription and the map under HighDensityScatterSeries.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;
    using System.Collections.Generic;

    public class HighDensityScatterSeriesDescriptionMetadata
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
            // Fills the series base entries first. Because the indexer overwrites, a scatter key
            // below with the same name as a base key would replace the base tag.
            SeriesDescriptionMetadata.FillMetadata(context, metadata);
            
            // Axis refs add a trailing ::object part that the operand and group value refs in the
            // other metadata classes lack.
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["XMemberPath"] = "String";
            metadata["YMemberPath"] = "String";
            metadata["UseBruteForce"] = "Boolean";
            metadata["ProgressiveLoad"] = "Boolean";
            metadata["HeatMinimum"] = "Number:double";
            metadata["HeatMaximum"] = "Number:double";
            // The Color tags go with string fields in the description, which hold the colors as
            // text.
            metadata["HeatMinimumColor"] = "Color";
            metadata["HeatMaximumColor"] = "Color";
            metadata["PointExtent"] = "Number:int";
            metadata["ProgressiveStatus"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("HighDensityScatterSeries", new Func<object>(() => { return new HighDensityScatterSeriesDescription(); }));

            context.Register("HighDensityScatterSeries", _metadata);
        }
    }

}
