// Stand-in for the chart engine's Series, the base of every chart series; the real one belongs to the whole
// charting engine and renderer, which this library does not rebuild. Here only the type that the chart model names.

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for a chart series.</summary>
	internal class Series
	{
	}
}
