using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for StrategyBasedIndicator.</summary>
	[DontHide]
	[DontObfuscate]
	public abstract class StrategyBasedIndicatorDescription : SeriesDescription
	{
		#region Properties

		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// This is the same name StrategyBasedIndicatorDescriptionMetadata.Register uses,
				// so change both together.
				return "StrategyBasedIndicator";
			}
		}
		#endregion // Properties
	}
}
