using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a type or member that must keep its name.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class DontHideAttribute : Attribute
	{
	}
}
