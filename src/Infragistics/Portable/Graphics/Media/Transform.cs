namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>A change of coordinates applied to a shape.</summary>
	public abstract class Transform
	{
	}
}
