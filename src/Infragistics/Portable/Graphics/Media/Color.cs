namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>A colour by its alpha, red, green and blue parts.</summary>
	public struct Color
	{
		#region Properties

		/// <summary>The alpha part.</summary>
		public byte A { get; private set; }

		/// <summary>The red part.</summary>
		public byte R { get; private set; }

		/// <summary>The green part.</summary>
		public byte G { get; private set; }

		/// <summary>The blue part.</summary>
		public byte B { get; private set; }

		#endregion // Properties

		#region FromArgb

		/// <summary>Creates a colour from its alpha, red, green and blue parts.</summary>
		public static Color FromArgb(byte a, byte r, byte g, byte b)
		{
			return new Color { A = a, R = r, G = g, B = b };
		}

		#endregion // FromArgb
	}
}
