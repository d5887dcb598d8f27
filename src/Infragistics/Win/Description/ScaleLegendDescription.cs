using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScaleLegend.</summary>
	[DontHide]
	[DontObfuscate]
	public class ScaleLegendDescription : LegendBaseDescription
	{
		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Must stay equal to the name ScaleLegendDescriptionMetadata registers its
				// constructor and metadata under.
				return "ScaleLegend";
			}
		}
	}
}
