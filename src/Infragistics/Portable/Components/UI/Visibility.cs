namespace Infragistics.Portable.Components.UI
{
	/// <summary>Whether an element is shown.</summary>
	public enum Visibility
	{
		/// <summary>Shown.</summary>
		Visible,

		/// <summary>Not shown, and taking no room.</summary>
		Collapsed
	}
}
