namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>Moves a shape by X and Y.</summary>
	public class TranslateTransform : Transform
	{
		/// <summary>The move along x.</summary>
		public double X { get; set; }

		/// <summary>The move along y.</summary>
		public double Y { get; set; }
	}
}
