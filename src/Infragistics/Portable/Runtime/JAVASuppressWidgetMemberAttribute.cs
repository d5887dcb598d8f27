using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a member that the Java widget does not expose.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class JAVASuppressWidgetMemberAttribute : Attribute
	{
	}
}
