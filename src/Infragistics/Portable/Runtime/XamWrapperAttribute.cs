using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a type that is wrapped for XAML.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class XamWrapperAttribute : Attribute
	{
	}
}
