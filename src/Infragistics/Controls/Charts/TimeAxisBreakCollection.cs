/*
 * An observable list of TimeAxisBreak items that can also hand out a wrapper object through
 * IWidgetInternalObject, built around this same collection.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a collection of <see cref="TimeAxisBreak"/> instances.
	/// </summary>
	[Widget]
	[WFWidget]
#pragma warning disable 1591 //NOT exposed
	internal class TimeAxisBreakCollection : ObservableCollection<TimeAxisBreak>, IWidgetInternalObject
	{
		// Internal Object
		internal Infragistics.Win.DataVisualization.TimeAxisBreakCollection ExternalObject;
		internal virtual Infragistics.Win.DataVisualization.TimeAxisBreakCollection CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TimeAxisBreakCollection(this);
		}
		/// <summary>
		/// Returns the assigned ExternalObject; while that field is null, each read builds a new
		/// wrapper and does not store it.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? CreateExternalObject(); } }
	}
#pragma warning restore 1591
}
