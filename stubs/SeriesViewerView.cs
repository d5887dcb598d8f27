// Stand-in for the chart engine's view of the chart control; the real one belongs to the chart and its renderer.
// Here only the height of the chart's font and the view manager that holds the control.

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for the chart's view.</summary>
	internal class SeriesViewerView
	{
		private readonly SeriesViewerViewManager _viewManager = new SeriesViewerViewManager();

		/// <summary>The height of a line of the chart's font.</summary>
		public double FontHeight { get; set; }

		/// <summary>What holds the chart's control.</summary>
		public SeriesViewerViewManager ViewManager
		{
			get
			{
				return this._viewManager;
			}
		}
	}
}
