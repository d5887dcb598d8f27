// Stand-in for the chart engine's view manager, which holds the WinForms control the chart draws in; the real
// one belongs to the chart control. Here only that control.

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for what holds the chart's control.</summary>
	internal class SeriesViewerViewManager
	{
		/// <summary>The control the chart draws in.</summary>
		public object Container { get; set; }
	}
}
