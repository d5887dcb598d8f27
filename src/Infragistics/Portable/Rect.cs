namespace Infragistics.Portable
{
	/// <summary>A rectangle by its top left corner and its size.</summary>
	public struct Rect
	{
		/// <summary>Creates a rectangle.</summary>
		public Rect(double left, double top, double width, double height)
			: this()
		{
			this.Left = left;
			this.Top = top;
			this.Width = width;
			this.Height = height;
		}

		/// <summary>The x coordinate of the left side.</summary>
		public double Left { get; set; }

		/// <summary>The y coordinate of the top side.</summary>
		public double Top { get; set; }

		/// <summary>The width.</summary>
		public double Width { get; set; }

		/// <summary>The height.</summary>
		public double Height { get; set; }
	}
}
