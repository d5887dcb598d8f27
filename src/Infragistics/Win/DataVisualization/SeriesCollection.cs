/*
 * Wraps the chart's SeriesCollection, and once constructed the wrapper and the chart object each
 * hold a reference to the other.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>The public wrapper of the chart's SeriesCollection.</summary>
	public class SeriesCollection : IWidgetExternalObject
	{
		#region Internal Object

		internal readonly Infragistics.Controls.Charts.SeriesCollection _implementation;

		internal SeriesCollection(Infragistics.Controls.Charts.SeriesCollection implementation)
		{
			this._implementation = implementation;
			this._implementation.ExternalObject = this;
		}

		object IWidgetExternalObject.InternalObject
		{
			// Returns the wrapped chart object unchanged, for code that works through
			// IWidgetExternalObject.
			get { return this._implementation; }
		}

		#endregion // Internal Object
	}
}
