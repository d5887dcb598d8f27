using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a member that no widget exposes.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class SuppressWidgetMemberAttribute : Attribute
	{
	}
}
