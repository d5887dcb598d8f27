using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a type that is exposed as a XAML widget.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class XamWidgetAttribute : Attribute
	{
	}
}
