/*
 * Gives public code a wrapper around the chart's CalloutAnnotationCollection, and construction
 * binds the two objects to each other in both directions.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's CalloutAnnotationCollection.</summary>
	public class CalloutAnnotationCollection : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.CalloutAnnotationCollection _implementation;

		internal CalloutAnnotationCollection(Infragistics.Controls.Charts.CalloutAnnotationCollection implementation)
		{
			this._implementation = implementation;
			this._implementation.ExternalObject = this;
		}

		/// <summary>
		/// This is an explicit implementation, so the chart object is reachable only by casting to
		/// IWidgetExternalObject.
		/// </summary>
		object IWidgetExternalObject.InternalObject
		{
			get { return this._implementation; }
		}

		#endregion // Internal Object
	}
}
