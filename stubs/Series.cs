// Stand-in for the chart engine's Series, the base of every chart series; the real one belongs to the whole
// charting engine and renderer, which this library does not rebuild. Here only what the chart model reads of it.

using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for a chart series.</summary>
	internal class Series
	{
		/// <summary>The axes the series is plotted against.</summary>
		public Axis[] Axes { get; set; }

		/// <summary>The brush the series is drawn with.</summary>
		public Brush ActualBrush { get; set; }

		/// <summary>The chart that holds the series.</summary>
		public SeriesViewer SeriesViewer { get; set; }

		/// <summary>How many times the series was rendered again.</summary>
		public int RenderCount { get; private set; }

		/// <summary>Returns the axes the series is plotted against.</summary>
		public Axis[] GetAxes()
		{
			return this.Axes;
		}

		/// <summary>Renders the series again; the stand-in only counts it.</summary>
		public void RenderSeries(bool animate)
		{
			this.RenderCount++;
		}
	}
}
