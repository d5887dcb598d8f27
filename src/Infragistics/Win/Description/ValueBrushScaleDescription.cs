using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ValueBrushScale.</summary>
	[DontHide]
	[DontObfuscate]
	public class ValueBrushScaleDescription : Description
	{
		#region Properties

		/// <summary>The client side type name for the object that this description represents.</summary>
		public virtual string Type
		{
			get
			{
				// This must equal the name ValueBrushScaleDescriptionMetadata registers under, so
				// change both together.
				return "ValueBrushScale";
			}
		}
		#endregion // Properties
	}
}
