using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a member that the Windows Forms widget does not expose.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class WFSuppressWidgetMemberAttribute : Attribute
	{
	}
}
