/*
 * Wraps the chart's CalloutAnnotation for public code, holding the chart object and linking it
 * back to this wrapper when constructed.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's CalloutAnnotation.</summary>
	public class CalloutAnnotation : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.CalloutAnnotation _implementation;

		internal CalloutAnnotation(Infragistics.Controls.Charts.CalloutAnnotation implementation)
		{
			this._implementation = implementation;
			// Sets a back-reference from the chart object to this wrapper; a null implementation
			// throws a NullReferenceException here.
			this._implementation.ExternalObject = this;
		}

		object IWidgetExternalObject.InternalObject
		{
			get { return this._implementation; }
		}

		#endregion // Internal Object
	}
}
