// Stand-in for the chart engine's record of an axis's rendered content; the real one belongs to the charting
// engine and renderer. Here only whether the content needs rendering again.

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for the state of an axis's rendered content.</summary>
	internal class AxisContentInfo
	{
		/// <summary>Whether the content needs rendering again.</summary>
		public bool IsDirty { get; set; }
	}
}
