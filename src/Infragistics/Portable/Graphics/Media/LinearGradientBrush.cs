namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>Paints with colours that blend from one gradient stop to the next.</summary>
	public class LinearGradientBrush : Brush
	{
		/// <summary>The gradient's stops, in order.</summary>
		public GradientStop[] GradientStops { get; set; }
	}
}
