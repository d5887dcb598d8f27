// Stand-in for the chart engine's CalloutLayer, the layer that shows callouts; the real one belongs to the chart
// engine and works out where each callout goes. Here only what the callout views read of it.

using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for the layer that shows callouts.</summary>
	internal class CalloutLayer : AnnotationLayer
	{
		private readonly SeriesVisualDataManager _seriesVisualDataManager = new SeriesVisualDataManager();

		/// <summary>The font of the callouts, or null for the chart's.</summary>
		public FontInfo FontInfo { get; set; }

		/// <summary>Where the layer's shapes are exported to.</summary>
		public SeriesVisualDataManager SeriesVisualDataManager
		{
			get
			{
				return this._seriesVisualDataManager;
			}
		}
	}
}
