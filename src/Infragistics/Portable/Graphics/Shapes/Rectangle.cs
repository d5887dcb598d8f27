using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
	/// <summary>A filled and outlined rectangle.</summary>
	public class Rectangle
	{
		/// <summary>The brush of the outline.</summary>
		public Brush Stroke { get; set; }

		/// <summary>The brush of the inside.</summary>
		public Brush Fill { get; set; }

		/// <summary>The thickness of the outline.</summary>
		public double StrokeThickness { get; set; }

		/// <summary>The width.</summary>
		public double Width { get; set; }

		/// <summary>The height.</summary>
		public double Height { get; set; }

		/// <summary>The change of coordinates applied when the rectangle is drawn.</summary>
		public Transform RenderTransform { get; set; }
	}
}
