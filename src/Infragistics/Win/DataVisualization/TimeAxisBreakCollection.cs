/*
 * Wraps the chart's TimeAxisBreakCollection for public code, and construction links the wrapper
 * and the chart object to each other.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's TimeAxisBreakCollection.</summary>
	public class TimeAxisBreakCollection : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.TimeAxisBreakCollection _implementation;

		internal TimeAxisBreakCollection(Infragistics.Controls.Charts.TimeAxisBreakCollection implementation)
		{
			this._implementation = implementation;
			this._implementation.ExternalObject = this;
		}

		/// <summary>
		/// This is an explicit interface member, so it returns the wrapped chart object only
		/// through an IWidgetExternalObject reference.
		/// </summary>
		object IWidgetExternalObject.InternalObject
		{
			get { return this._implementation; }
		}

		#endregion // Internal Object
	}
}
