/*
 * Public wrapper of the chart's TimeAxisInterval, keeping the chart object and registering itself
 * as that object's ExternalObject.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's TimeAxisInterval.</summary>
	public class TimeAxisInterval : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.TimeAxisInterval _implementation;

		internal TimeAxisInterval(Infragistics.Controls.Charts.TimeAxisInterval implementation)
		{
			// A null argument is stored here without a check and then fails on the next line.
			this._implementation = implementation;
			this._implementation.ExternalObject = this;
		}

		object IWidgetExternalObject.InternalObject
		{
			get { return this._implementation; }
		}

		#endregion // Internal Object
	}
}
