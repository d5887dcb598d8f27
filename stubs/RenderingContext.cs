// Stand-in for the renderer's RenderingContext, which draws on the chart's canvas; the real one is the chart's
// renderer, which this library does not rebuild. This one records what it is asked to draw, one line of text an
// operation, and measures a text's width from its length at a fixed width per character.

using System.Collections.Generic;
using System.Globalization;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics
{
	/// <summary>Stand-in for the renderer's drawing context.</summary>
	internal class RenderingContext
	{
		/// <summary>The width the stand-in gives each character of a text.</summary>
		public const double CharacterWidth = 7;

		private readonly List<string> _operations = new List<string>();

		/// <summary>What the context was asked to do, in order.</summary>
		public List<string> Operations
		{
			get
			{
				return this._operations;
			}
		}

		/// <summary>Whether drawing should happen at all.</summary>
		public bool ShouldRender
		{
			get
			{
				return true;
			}
		}

		public void Save()
		{
			this.Record("Save");
		}

		public void Restore()
		{
			this.Record("Restore");
		}

		public void Translate(double x, double y)
		{
			this.Record("Translate {0} {1}", x, y);
		}

		public void ApplyTransform(Transform transform)
		{
			TranslateTransform translate = transform as TranslateTransform;
			this.Record("ApplyTransform {0} {1}", translate.X, translate.Y);
		}

		public void RenderLine(Line line)
		{
			this.Record("Line {0} {1} {2} {3}", line.X1, line.Y1, line.X2, line.Y2);
		}

		public void RenderRectangle(Rectangle rectangle)
		{
			this.Record("Rectangle {0} {1}", rectangle.Width, rectangle.Height);
		}

		public void RenderTextBlock(TextBlock text)
		{
			this.Record("Text {0} {1} " + text.Text, text.CanvasLeft, text.CanvasTop);
		}

		public void SetFontInfo(FontInfo font)
		{
			this.Record("Font");
		}

		/// <summary>The width of a text: its length at a fixed width per character.</summary>
		public double MeasureTextWidth(string text)
		{
			return (text ?? "").Length * CharacterWidth;
		}

		private void Record(string format, params object[] values)
		{
			this._operations.Add(string.Format(CultureInfo.InvariantCulture, format, values));
		}
	}
}
