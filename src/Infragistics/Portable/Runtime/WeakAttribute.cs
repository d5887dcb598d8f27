using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a reference that is held weakly on the client side.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class WeakAttribute : Attribute
	{
	}
}
