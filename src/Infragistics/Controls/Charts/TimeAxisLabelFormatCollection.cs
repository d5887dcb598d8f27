/*
 * An observable list of TimeAxisLabelFormat items that can also hand out a wrapper through
 * IWidgetInternalObject, built around this collection.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a collection of <see cref="TimeAxisLabelFormat"/> instances.
	/// </summary>
	[Widget]
	[WFWidget]
#pragma warning disable 1591 //NOT exposed
	internal class TimeAxisLabelFormatCollection : ObservableCollection<TimeAxisLabelFormat>, IWidgetInternalObject
	{
		// Internal Object
		internal Infragistics.Win.DataVisualization.TimeAxisLabelFormatCollection ExternalObject;
		/// <summary>
		/// Virtual, so a subclass can supply a different wrapper.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.TimeAxisLabelFormatCollection CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TimeAxisLabelFormatCollection(this);
		}
		/// <summary>
		/// Returns the assigned ExternalObject; while that field is null, each read creates a new
		/// wrapper around this collection and does not store it.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? CreateExternalObject(); } }
	}
#pragma warning restore 1591
}
