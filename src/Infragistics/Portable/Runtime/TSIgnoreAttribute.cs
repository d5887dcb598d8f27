using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a member that the TypeScript output leaves out.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class TSIgnoreAttribute : Attribute
	{
	}
}
