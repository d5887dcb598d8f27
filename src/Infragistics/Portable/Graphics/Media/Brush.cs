namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>Paints with a solid colour.</summary>
	public class Brush
	{
		/// <summary>The colour the brush paints with.</summary>
		public Color Color { get; set; }
	}
}
