using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a type or member that must not be obfuscated.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class DontObfuscateAttribute : Attribute
	{
	}
}
