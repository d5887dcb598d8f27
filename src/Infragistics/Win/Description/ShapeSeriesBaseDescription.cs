using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ShapeSeriesBase.</summary>
	[DontHide]
	[DontObfuscate]
	public abstract class ShapeSeriesBaseDescription : SeriesDescription
	{
		#region Properties

		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// This is the same name ShapeSeriesBaseDescriptionMetadata.Register uses, so
				// change both together.
				return "ShapeSeriesBase";
			}
		}
		#endregion // Properties
	}
}
