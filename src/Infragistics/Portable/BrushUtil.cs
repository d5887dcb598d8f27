using System;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
	/// <summary>Brush conversions.</summary>
	public static class BrushUtil
	{
		/// <summary>Returns a brush whose colour is the brush's moved towards white by a fraction (0..1).</summary>
		public static Brush GetLightened(Brush brush, double fraction)
		{
			Color color = brush.Color;
			return new Brush
			{
				Color = Color.FromArgb(color.A, Lighten(color.R, fraction), Lighten(color.G, fraction), Lighten(color.B, fraction))
			};
		}

		private static byte Lighten(byte value, double fraction)
		{
			return (byte)Math.Round(value + (255 - value) * fraction);
		}
	}
}
