namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>A colour of a gradient.</summary>
	public class GradientStop
	{
		/// <summary>The colour at this stop.</summary>
		public Color Color { get; set; }
	}
}
