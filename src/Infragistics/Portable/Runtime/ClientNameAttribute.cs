using System;

namespace Infragistics.Portable.Runtime
{
	/// <summary>Marks a member with the name it has on the client side.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientNameAttribute : Attribute
	{
		#region Constructor

		/// <summary>Creates the attribute.</summary>
		public ClientNameAttribute(string name)
		{
		}

		#endregion // Constructor
	}
}
