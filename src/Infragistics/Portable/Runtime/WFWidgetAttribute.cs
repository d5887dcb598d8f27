using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a type that is exposed as a Windows Forms widget.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class WFWidgetAttribute : Attribute
	{
	}
}
