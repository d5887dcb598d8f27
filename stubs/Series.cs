// Stand-in for the chart engine's Series, the base of every chart series; the real one belongs to the whole
// charting engine and renderer, which this library does not rebuild. Here only what the chart model reads of it.

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for a chart series.</summary>
	internal class Series
	{
		/// <summary>The axes the series is plotted against.</summary>
		public Axis[] Axes { get; set; }

		/// <summary>Returns the axes the series is plotted against.</summary>
		public Axis[] GetAxes()
		{
			return this.Axes;
		}
	}
}
