/*
 * Wraps the chart's TimeAxisLabelFormat, keeping the chart object and setting that object's
 * ExternalObject to this wrapper.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's TimeAxisLabelFormat.</summary>
	public class TimeAxisLabelFormat : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.TimeAxisLabelFormat _implementation;

		internal TimeAxisLabelFormat(Infragistics.Controls.Charts.TimeAxisLabelFormat implementation)
		{
			this._implementation = implementation;
			// Gives the chart object a back-reference, so both sides of the pair can reach each
			// other.
			this._implementation.ExternalObject = this;
		}

		object IWidgetExternalObject.InternalObject
		{
			get { return this._implementation; }
		}

		#endregion // Internal Object
	}
}
