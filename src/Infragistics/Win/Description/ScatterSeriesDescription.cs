using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScatterSeries.</summary>
	[DontHide]
	[DontObfuscate]
    public class ScatterSeriesDescription : ScatterBaseDescription
	{
		#region Properties


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Adds no properties; all of its properties come from ScatterBaseDescription.
				return "ScatterSeries";
			}
		}
		#endregion // Properties
	}
}
