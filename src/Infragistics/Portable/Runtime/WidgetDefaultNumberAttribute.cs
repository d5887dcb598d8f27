using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a numeric widget member with its default value.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class WidgetDefaultNumberAttribute : Attribute
	{
		#region Constructor

		/// <summary>Creates the attribute.</summary>
		public WidgetDefaultNumberAttribute(double defaultValue)
		{
		}

		#endregion // Constructor
	}
}
