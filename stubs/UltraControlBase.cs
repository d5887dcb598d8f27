// Stand-in for Infragistics.Win.UltraControlBase, the base of the WinForms controls that can be styled; the real
// one is a WinForms control of the framework, which this library does not rebuild. Here only the type.

namespace Infragistics.Win
{
	/// <summary>Stand-in for the base of a styled control.</summary>
	public class UltraControlBase
	{
	}
}
