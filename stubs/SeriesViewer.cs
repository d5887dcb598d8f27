// Stand-in for the chart engine's SeriesViewer, the chart control that holds the series; the real one is the
// whole chart and its renderer, which this library does not rebuild. Here only what the chart model reads of it.

using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for the chart that holds the series.</summary>
	internal class SeriesViewer
	{
		private readonly SeriesViewerView _view = new SeriesViewerView();

		/// <summary>The part of the chart's content in view, in 0..1 units.</summary>
		public Rect ActualWindowRect { get; set; }

		/// <summary>The chart's font.</summary>
		public FontInfo FontInfo { get; set; }

		/// <summary>The chart's view.</summary>
		public SeriesViewerView View
		{
			get
			{
				return this._view;
			}
		}

		/// <summary>Returns the chart's font.</summary>
		public FontInfo GetFontInfo()
		{
			return this.FontInfo;
		}
	}
}
