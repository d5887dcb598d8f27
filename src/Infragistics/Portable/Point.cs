namespace Infragistics.Portable
{
	/// <summary>A point by its x and y coordinates.</summary>
	public struct Point
	{
		/// <summary>Creates a point.</summary>
		public Point(double x, double y)
			: this()
		{
			this.X = x;
			this.Y = y;
		}

		/// <summary>The x coordinate.</summary>
		public double X { get; set; }

		/// <summary>The y coordinate.</summary>
		public double Y { get; set; }
	}
}
