using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
	/// <summary>A line from (X1, Y1) to (X2, Y2).</summary>
	public class Line
	{
		/// <summary>Whether the line takes part in hit testing.</summary>
		public bool IsHitTestVisible { get; set; }

		/// <summary>The brush the line is drawn with.</summary>
		public Brush Stroke { get; set; }

		/// <summary>The thickness of the line.</summary>
		public double StrokeThickness { get; set; }

		/// <summary>The x coordinate of the start.</summary>
		public double X1 { get; set; }

		/// <summary>The y coordinate of the start.</summary>
		public double Y1 { get; set; }

		/// <summary>The x coordinate of the end.</summary>
		public double X2 { get; set; }

		/// <summary>The y coordinate of the end.</summary>
		public double Y2 { get; set; }
	}
}
