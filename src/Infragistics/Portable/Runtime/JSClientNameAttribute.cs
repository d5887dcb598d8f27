using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a member with the name it has on the JavaScript client.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class JSClientNameAttribute : Attribute
	{
		#region Constructor

		/// <summary>Creates the attribute.</summary>
		public JSClientNameAttribute(string name)
		{
		}

		#endregion // Constructor
	}
}
