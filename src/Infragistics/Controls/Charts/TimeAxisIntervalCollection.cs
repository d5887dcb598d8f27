/*
 * An observable list of TimeAxisInterval items that can also hand out a wrapper through
 * IWidgetInternalObject, built around this collection.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a collection of <see cref="TimeAxisInterval"/> instances.
	/// </summary>
	[Widget]
	[WFWidget]
#pragma warning disable 1591 //NOT exposed
	internal class TimeAxisIntervalCollection : ObservableCollection<TimeAxisInterval>, IWidgetInternalObject
	{
		// Internal Object
		internal Infragistics.Win.DataVisualization.TimeAxisIntervalCollection ExternalObject;
		/// <summary>
		/// Virtual, so a subclass can supply a different wrapper.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.TimeAxisIntervalCollection CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TimeAxisIntervalCollection(this);
		}
		/// <summary>
		/// Returns the assigned ExternalObject; while it is null, each read builds a new wrapper
		/// and does not store it.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? CreateExternalObject(); } }
	}
#pragma warning restore 1591
}
