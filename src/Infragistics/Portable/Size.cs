namespace Infragistics.Portable
{
	/// <summary>A width and a height.</summary>
	public struct Size
	{
		/// <summary>Creates a size.</summary>
		public Size(double width, double height)
			: this()
		{
			this.Width = width;
			this.Height = height;
		}

		/// <summary>The width.</summary>
		public double Width { get; set; }

		/// <summary>The height.</summary>
		public double Height { get; set; }
	}
}
