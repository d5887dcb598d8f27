using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScatterSplineSeries.</summary>
	[DontHide]
	[DontObfuscate]
    public class ScatterSplineSeriesDescription : ScatterBaseDescription
	{
		#region Properties

		#region Stiffness
		/// <summary>
		/// Starts at 0; assigning any value, including 0, marks it dirty under the "Stiffness"
		/// metadata key.
		/// </summary>
		double _stiffness;
		[ClientName("stiffness")]
		public double Stiffness
		{
			get
			{
				return _stiffness;
			}
			set
			{
				_stiffness = value;
				MarkDirty("Stiffness");
			}
		}
		#endregion // Stiffness


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				return "ScatterSplineSeries";
			}
		}
		#endregion // Properties
	}
}
