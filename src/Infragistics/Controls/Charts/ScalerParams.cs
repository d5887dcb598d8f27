using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	/// <summary>What an axis needs to convert between its values and pixels: the window, the viewport, and whether it is inverted.</summary>
	internal class ScalerParams
	{
		#region Constructor

		/// <summary>
		/// EffectiveViewportRect is the only property still settable after construction. The
		/// constructor leaves it at its default, so it has to be assigned separately where it is
		/// used.
		/// </summary>
		public ScalerParams(Rect windowRect, Rect viewportRect, bool isInverted)
		{
			this.WindowRect = windowRect;
			this.ViewportRect = viewportRect;
			this.IsInverted = isInverted;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>The part of the chart's content that is in view, in 0..1 units.</summary>
		public Rect WindowRect { get; private set; }

		/// <summary>The pixels the axis covers.</summary>
		public Rect ViewportRect { get; private set; }

		/// <summary>Whether the axis runs backwards.</summary>
		public bool IsInverted { get; private set; }

		/// <summary>The part of the viewport that the plot area really uses.</summary>
		public Rect EffectiveViewportRect { get; set; }

		#endregion // Properties
	}
}
