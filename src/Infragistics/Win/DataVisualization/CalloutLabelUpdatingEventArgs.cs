/*
 * Public wrapper of the chart's CalloutLabelUpdatingEventArgs, whose constructor keeps the chart
 * object and sets that object's ExternalObject to the wrapper.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's CalloutLabelUpdatingEventArgs.</summary>
	public class CalloutLabelUpdatingEventArgs : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.CalloutLabelUpdatingEventArgs _implementation;

		/// <summary>
		/// The constructor is internal, so only this assembly creates wrappers; a null argument
		/// fails at the ExternalObject assignment.
		/// </summary>
		internal CalloutLabelUpdatingEventArgs(Infragistics.Controls.Charts.CalloutLabelUpdatingEventArgs implementation)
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
