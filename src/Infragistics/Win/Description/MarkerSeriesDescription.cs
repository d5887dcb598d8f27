using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for MarkerSeries.</summary>
	[DontHide]
	[DontObfuscate]
	public abstract class MarkerSeriesDescription : SeriesDescription
	{
		#region Properties

		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			// Overrides the Series name so this description reports MarkerSeries, the name its
			// metadata class registers under.
			get
			{
				return "MarkerSeries";
			}
		}
		#endregion // Properties
	}
}
