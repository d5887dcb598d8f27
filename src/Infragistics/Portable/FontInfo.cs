namespace Infragistics.Portable
{
	/// <summary>The font that text is drawn with.</summary>
	public class FontInfo
	{
	}
}
