using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a property that the native control holds.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class NativePropertyAttribute : Attribute
	{
	}
}
