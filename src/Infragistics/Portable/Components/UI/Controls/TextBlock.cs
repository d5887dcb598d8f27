using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI.Controls
{
	/// <summary>A piece of text, with its measured size and its place on the canvas.</summary>
	public class TextBlock
	{
		/// <summary>The text.</summary>
		public string Text { get; set; }

		/// <summary>The brush the text is drawn with.</summary>
		public Brush Fill { get; set; }

		/// <summary>The measured width.</summary>
		public double ActualWidth { get; set; }

		/// <summary>The measured height.</summary>
		public double ActualHeight { get; set; }

		/// <summary>The x coordinate of the text's left side.</summary>
		public double CanvasLeft { get; set; }

		/// <summary>The y coordinate of the text's top side.</summary>
		public double CanvasTop { get; set; }
	}
}
