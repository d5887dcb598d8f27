/*
 * Exposes the chart's TimeAxisIntervalCollection through a wrapper, and construction makes the
 * wrapper and the chart object refer to each other.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's TimeAxisIntervalCollection.</summary>
	public class TimeAxisIntervalCollection : IWidgetExternalObject
	{
		#region Internal Object

		/// <summary>
		/// The field is readonly and internal, so code in this assembly can read the chart object
		/// directly but never replace it.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.TimeAxisIntervalCollection _implementation;

		internal TimeAxisIntervalCollection(Infragistics.Controls.Charts.TimeAxisIntervalCollection implementation)
		{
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
