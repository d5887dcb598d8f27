/*
 * Holds one callout: a text block inside a bordered rectangle, joined by a leader line, drawn at
 * CanvasLeft and CanvasTop. Changing Content or TargetPoint remeasures the box through the owning
 * layer view, and CalloutViewHelper.UpdateLeader reshapes the line and returns the margin that
 * offsets the box from the origin. GetSize must run before Render, since it stores the text's
 * measured width and height that Render uses to size the border. Brush and thickness properties
 * write straight through to the line, border and text shapes.
 */
namespace Infragistics.Controls.Charts
{
	internal class CalloutView
	{
		public CalloutView(CalloutLayerView owner)
		{
			this._line = new Infragistics.Portable.Graphics.Shapes.Line();
			this._line.IsHitTestVisible = false;
			this._line.Stroke = new Infragistics.Portable.Graphics.Media.Brush() { Color = Infragistics.Portable.Graphics.Media.Color.FromArgb(255, 0, 0, 0) };
			this._line.StrokeThickness = 2;
			this._text = new Infragistics.Portable.Components.UI.Controls.TextBlock();
			this._border = new Infragistics.Portable.Graphics.Shapes.Rectangle();
			this._border.StrokeThickness = 0;
			this._owner = owner;
			this.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		public Infragistics.Portable.Components.UI.Visibility Visibility { get; set; }

		/// <summary>
		/// Each Save is matched by a Restore: the outer pair scopes the move to the callout's
		/// origin, where the leader line is drawn, and the inner pair scopes the margin offset
		/// applied to the border and the text inside it.
		/// </summary>
		public void Render(Infragistics.RenderingContext context)
		{
			context.Save();
			context.Translate(CanvasLeft, CanvasTop);
			Infragistics.Portable.Graphics.Media.TranslateTransform transform = new Infragistics.Portable.Graphics.Media.TranslateTransform();
			transform.X = _margin.Left;
			transform.Y = _margin.Top;
			this._border.RenderTransform = transform;
			context.RenderLine(this._line);
			context.Save();
			// Border size is text size plus padding, e.g. text 40 by 12 with padding 4 on all
			// sides gives 48 by 20; the text is then placed at the padding offset within it.
			this._border.Width = this._text.ActualWidth + _padding.Left + _padding.Right;
			this._border.Height = this._text.ActualHeight + _padding.Top + _padding.Bottom;
			context.ApplyTransform(this._border.RenderTransform);
			context.RenderRectangle(_border);
			this._text.CanvasTop = _padding.Top;
			this._text.CanvasLeft = _padding.Left;
			context.RenderTextBlock(this._text);
			context.Restore();
			context.Restore();

		}

		Infragistics.Portable.Point _targetPoint = new Infragistics.Portable.Point(0, 0);
		public Infragistics.Portable.Point TargetPoint
		{
			get
			{
				return this._targetPoint;
			}
			set
			{
				// Only a real change of the point remeasures the box and rebuilds the leader line.
				if (this._targetPoint.X != value.X || this._targetPoint.Y != value.Y)
				{
					var size = this.GetSize();
					this._targetPoint = value;

					this._margin = CalloutViewHelper.UpdateLeader(TargetPoint, size.Width, size.Height, this._line);


				}
			}
		}

		#region Local Members
		CalloutLayerView _owner;

		Infragistics.Portable.Components.UI.Controls.TextBlock _text;
		Infragistics.Portable.Graphics.Shapes.Rectangle _border;
		Infragistics.Portable.Graphics.Shapes.Line _line;
		Infragistics.Portable.Graphics.Media.Thickness _margin;
		DataContext _context;
		/// <summary>
		/// Padding starts at zero on all sides; setting CalloutPadding does not rebuild the leader
		/// until Content or TargetPoint next changes.
		/// </summary>
		Infragistics.Portable.Graphics.Media.Thickness _padding = new Infragistics.Portable.Graphics.Media.Thickness(0);
		#endregion

		#region CalloutView Mapping
		public Infragistics.Portable.Graphics.Media.Brush CalloutTextColor
		{
			get
			{
				return this._text.Fill;
			}
			set
			{
				this._text.Fill = value;
			}
		}

		public Infragistics.Portable.Graphics.Media.Brush CalloutOutline
		{
			get
			{
				return this._border.Stroke;
			}
			set
			{
				this._border.Stroke = value;
			}
		}

		public Infragistics.Portable.Graphics.Media.Brush CalloutLeaderBrush
		{
			get
			{
				return this._line.Stroke;
			}
			set
			{
				this._line.Stroke = value;
			}
		}

		public Infragistics.Portable.Graphics.Media.Brush CalloutBackground
		{
			get
			{
				return this._border.Fill;
			}
			set
			{
				this._border.Fill = value;
			}
		}

		public double CalloutStrokeThickness
		{
			get
			{
				return this._border.StrokeThickness;
			}
			set
			{
				this._border.StrokeThickness = value;
			}
		}

		public Infragistics.Portable.Graphics.Media.Thickness CalloutPadding
		{
			get
			{
				return this._padding;
			}
			set
			{
				_padding = value;
			}
		}
		#endregion

		public object Content
		{
			get
			{
				return this._text.Text;
			}
			set
			{
				// Null content becomes empty text; anything else goes through ToString.
				if (value == null)
				{
					this._text.Text = "";
				}
				else
				{
					this._text.Text = value.ToString();
				}

				var size = this.GetSize();
				this._margin = CalloutViewHelper.UpdateLeader(TargetPoint, size.Width, size.Height, this._line);
			}
		}

		public double CanvasLeft { get; set; }
		public double CanvasTop { get; set; }

		/// <summary>
		/// Also writes the measured size into the text block's ActualWidth and ActualHeight, which
		/// Render reads when sizing the border.
		/// </summary>
		public Infragistics.Portable.Size GetSize()
		{
			var size = _owner.MeasureText(this._text);
			this._text.ActualWidth = size.Width;
			this._text.ActualHeight = size.Height;
			return new Infragistics.Portable.Size(size.Width + _padding.Left + _padding.Right, size.Height + _padding.Top + _padding.Bottom);
		}

		public void SetContext(Series series, CalloutAnnotationWrapper wrapper, object item)
		{
			// The DataContext is made once and reused, so later calls overwrite its Series and
			// Item; it is handed to the wrapper's label only when a label exists.
			if (this._context == null)
			{
				this._context = new DataContext();
			}

			this._context.Series = series;
			this._context.Item = item;
			if (wrapper.Label != null)
			{
				wrapper.Label.Data = this._context;
			}
		}
		/// <summary>
		/// Exports the callout's origin and margin offset together with its border, text, font and
		/// leader line, tagged with the callout names.
		/// </summary>
		public void Export(CalloutLayer layer, Infragistics.Portable.FontInfo font, object seriesVisualData)
		{
			layer.SeriesVisualDataManager.ExportCalloutData(this.CanvasLeft, this.CanvasTop,
				this._margin.Left, this._margin.Top,
				seriesVisualData, this._border, this._text, font, this._line, "callout", new string[] { "Main", "Callout" });
		}
	}
}
