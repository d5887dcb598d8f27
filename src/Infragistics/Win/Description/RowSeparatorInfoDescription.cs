using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for RowSeparatorInfo.</summary>
	[DontHide]
	[DontObfuscate]
	public class RowSeparatorInfoDescription : CellInfoDescription
	{
		#region Properties

		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			// Overrides the base name, so this description identifies itself as RowSeparatorInfo
			// on the client side.
			get
			{
				return "RowSeparatorInfo";
			}
		}
		#endregion // Properties
	}
}
