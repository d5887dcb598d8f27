/*
 * Mirrors CategoryXAxisDescription for the vertical category axis, with the same four interval
 * properties and metadata entries. It registers under "CategoryYAxis" instead. The metadata class
 * fills its static map once on top of the category axis base map, then registers it with a factory
 * for CategoryYAxisDescription.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class CategoryYAxisDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check makes the fill happen only once. Later Register calls with another
            // context reuse the first result.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			// The base map is filled first, so the four interval keys below replace any duplicates
			// from it.
			CategoryAxisBaseDescriptionMetadata.FillMetadata(context, metadata);

            metadata["Interval"] = "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CategoryYAxis", () => { return new CategoryYAxisDescription(); });
			// Uses the same string that Type returns, so the registered metadata and factory line
			// up with the description.
			context.Register("CategoryYAxis", _metadata);
		}
	}
    [DontHide, DontObfuscate]
    public class CategoryYAxisDescription : CategoryAxisBaseDescription
    {
        public override string Type { get { return "CategoryYAxis"; } }

        public CategoryYAxisDescription() { }

        double _interval;
        [ClientName("interval")]
        public double Interval { get { return _interval; } set { _interval = value; MarkDirty("Interval"); } }

        double _actualInterval;
        [ClientName("actualInterval")]
        public double ActualInterval { get { return _actualInterval; } set { _actualInterval = value; MarkDirty("ActualInterval"); } }

        double _minorInterval;
        [ClientName("minorInterval")]
        public double MinorInterval { get { return _minorInterval; } set { _minorInterval = value; MarkDirty("MinorInterval"); } }

        double _actualMinorInterval;
        [ClientName("actualMinorInterval")]
        public double ActualMinorInterval { get { return _actualMinorInterval; } set { _actualMinorInterval = value; MarkDirty("ActualMinorInterval"); } }
    }
}
