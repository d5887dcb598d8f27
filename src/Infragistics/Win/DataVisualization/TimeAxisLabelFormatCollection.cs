/*
 * Public wrapper of the chart's TimeAxisLabelFormatCollection, and its constructor ties the chart
 * object and the wrapper to each other in both directions.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's TimeAxisLabelFormatCollection.</summary>
	public class TimeAxisLabelFormatCollection : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.TimeAxisLabelFormatCollection _implementation;

		internal TimeAxisLabelFormatCollection(Infragistics.Controls.Charts.TimeAxisLabelFormatCollection implementation)
		{
			this._implementation = implementation;
			this._implementation.ExternalObject = this;
		}

		object IWidgetExternalObject.InternalObject
		{
			// Hands back the same chart object stored at construction, reachable only by casting
			// to IWidgetExternalObject.
			get { return this._implementation; }
		}

		#endregion // Internal Object
	}
}
