using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScalerParams.</summary>
	[DontHide]
	[DontObfuscate]
	public class ScalerParamsDescription : Description
	{
		#region Properties

		#region ReferenceValue
		double _referenceValue;
		[ClientName("referenceValue")]
		public double ReferenceValue
		{
			get
			{
				return _referenceValue;
			}
			set
			{
				_referenceValue = value;
				// Called on every assignment, even of an equal value; the name matches the
				// "ReferenceValue" metadata key.
				MarkDirty("ReferenceValue");
			}
		}
		#endregion // ReferenceValue


		/// <summary>The client side type name for the object that this description represents.</summary>
		public virtual string Type
		{
			get
			{
				return "ScalerParams";
			}
		}
		#endregion // Properties
	}
}
