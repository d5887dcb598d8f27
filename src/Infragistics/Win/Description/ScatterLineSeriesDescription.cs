using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for ScatterLineSeries.</summary>
	[DontHide]
	[DontObfuscate]
    public class ScatterLineSeriesDescription : ScatterBaseDescription
	{
		#region Properties

		#region UnknownValuePlotting
		/// <summary>
		/// Null until set. The metadata lists it as "ExportedType:string:UnknownValuePlotting",
		/// matching this string field.
		/// </summary>
		string _unknownValuePlotting;
		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting
		{
			get
			{
				return _unknownValuePlotting;
			}
			set
			{
				_unknownValuePlotting = value;
				MarkDirty("UnknownValuePlotting");
			}
		}
		#endregion // UnknownValuePlotting


		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				return "ScatterLineSeries";
			}
		}
		#endregion // Properties
	}
}
