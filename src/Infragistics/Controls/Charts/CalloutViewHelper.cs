using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	/// <summary>Lays out a callout's box and its leader line.</summary>
	internal static class CalloutViewHelper
	{
		/// <summary>
		/// Centres a box of the given size on the callout's position and runs the leader line from that centre to the
		/// target point, both relative to the position; returns the margin whose Left and Top offset the box.
		/// </summary>
		public static Thickness UpdateLeader(Point target, double width, double height, Line line)
		{
			line.X1 = 0;
			line.Y1 = 0;
			line.X2 = target.X;
			line.Y2 = target.Y;
			// A 60 by 20 box gives Left -30 and Top -10, which puts its centre on the position;
			// Right and Bottom stay 0.
			return new Thickness(-width / 2, -height / 2, 0, 0);
		}
	}
}
