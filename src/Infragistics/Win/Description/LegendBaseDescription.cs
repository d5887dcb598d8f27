using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for LegendBase.</summary>
	[DontHide]
	[DontObfuscate]
	public abstract class LegendBaseDescription : Description
	{
		#region Properties

		/// <summary>The client side type name for the object that this description represents.</summary>
		public virtual string Type
		{
			get
			{
				// Matches the name LegendBaseDescriptionMetadata registers; the class is abstract.
				return "LegendBase";
			}
		}
		#endregion // Properties
	}
}
