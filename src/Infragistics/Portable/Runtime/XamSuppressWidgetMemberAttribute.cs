using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a member that the XAML widget does not expose.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class XamSuppressWidgetMemberAttribute : Attribute
	{
	}
}
