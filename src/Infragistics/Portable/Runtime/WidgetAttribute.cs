using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a type that is exposed as a widget.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class WidgetAttribute : Attribute
	{
	}
}
