// Stand-in for the chart engine's AnnotationLayer, a series that draws over the others at the pointer's
// position; the real one belongs to the chart engine. Here only the position the layer's view resets.

using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for a layer that annotates the chart at the pointer's position.</summary>
	internal class AnnotationLayer : Series
	{
		/// <summary>The pointer's position, or (NaN, NaN) when there is none.</summary>
		public Point CurrentPosition { get; set; }
	}
}
