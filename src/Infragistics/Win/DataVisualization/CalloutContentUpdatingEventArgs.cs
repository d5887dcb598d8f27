/*
 * Exposes the chart's CalloutContentUpdatingEventArgs through a public wrapper that keeps the
 * chart object and registers itself on it as its ExternalObject.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's CalloutContentUpdatingEventArgs.</summary>
	public class CalloutContentUpdatingEventArgs : IWidgetExternalObject
	{
		#region Internal Object

		/// <summary>
		/// The field is readonly, so each wrapper stays tied to the single chart object given to
		/// its constructor.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.CalloutContentUpdatingEventArgs _implementation;

		internal CalloutContentUpdatingEventArgs(Infragistics.Controls.Charts.CalloutContentUpdatingEventArgs implementation)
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
