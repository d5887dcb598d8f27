/*
 * Public wrapper of the chart's TimeAxisBreak, which stores the chart object and points that
 * object's ExternalObject back at the wrapper.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's TimeAxisBreak.</summary>
	public class TimeAxisBreak : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.TimeAxisBreak _implementation;

		internal TimeAxisBreak(Infragistics.Controls.Charts.TimeAxisBreak implementation)
		{
			this._implementation = implementation;
			// This runs after the field is assigned, so the wrapper already holds its chart object
			// when the chart object receives it.
			this._implementation.ExternalObject = this;
		}

		object IWidgetExternalObject.InternalObject
		{
			get { return this._implementation; }
		}

		#endregion // Internal Object
	}
}
