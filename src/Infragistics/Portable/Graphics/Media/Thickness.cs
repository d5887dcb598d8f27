namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>The widths of the four sides of a frame, such as a padding.</summary>
	public struct Thickness
	{
		#region Constructors

		/// <summary>Creates a thickness that is the same on all four sides.</summary>
		public Thickness(double uniformLength)
			: this(uniformLength, uniformLength, uniformLength, uniformLength)
		{
		}

		/// <summary>Creates a thickness from the width of each side.</summary>
		public Thickness(double left, double top, double right, double bottom)
			: this()
		{
			this.Left = left;
			this.Top = top;
			this.Right = right;
			this.Bottom = bottom;
		}

		#endregion // Constructors

		#region Properties

		/// <summary>The width of the left side.</summary>
		public double Left { get; set; }

		/// <summary>The width of the top side.</summary>
		public double Top { get; set; }

		/// <summary>The width of the right side.</summary>
		public double Right { get; set; }

		/// <summary>The width of the bottom side.</summary>
		public double Bottom { get; set; }

		#endregion // Properties
	}
}
