using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a type that is exposed as a TypeScript widget.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class TSWidgetAttribute : Attribute
	{
	}
}
