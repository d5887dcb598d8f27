// Stand-in for the chart engine's Axis; the real axes (numeric, category and time axes, with their scalers,
// labels and rendering) belong to the whole charting engine and renderer, which this library does not rebuild.
// This one maps its viewport linearly onto MinimumValue..MaximumValue and keeps the annotations it is given.

using System;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for a chart axis.</summary>
	internal class Axis
	{
		#region Members

		private readonly List<AxisAnnotation> _autoAnnotations = new List<AxisAnnotation>();
		private readonly AxisContentInfo _contentInfo = new AxisContentInfo();

		#endregion // Members

		#region Properties

		/// <summary>Whether the axis runs up the chart rather than across it.</summary>
		public bool IsVertical { get; set; }

		/// <summary>Whether the axis runs backwards.</summary>
		public bool IsInverted { get; set; }

		/// <summary>Whether the axis shows numbers.</summary>
		public bool IsNumeric { get; set; }

		/// <summary>The pixels the axis covers.</summary>
		public Rect ViewportRect { get; set; }

		/// <summary>The value at the start of the axis.</summary>
		public double MinimumValue { get; set; }

		/// <summary>The value at the end of the axis.</summary>
		public double MaximumValue { get; set; }

		/// <summary>The annotations the chart put on the axis.</summary>
		public List<AxisAnnotation> AutoAnnotations
		{
			get
			{
				return this._autoAnnotations;
			}
		}

		/// <summary>The state of the axis's rendered content.</summary>
		public AxisContentInfo ContentInfo
		{
			get
			{
				return this._contentInfo;
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>The value at a pixel: the viewport mapped linearly onto the axis's range.</summary>
		public double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			double fraction = this.IsVertical ?
				(p.ViewportRect.Top + p.ViewportRect.Height - scaledValue) / p.ViewportRect.Height :
				(scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width;
			if (p.IsInverted)
			{
				fraction = 1 - fraction;
			}
			return this.MinimumValue + fraction * (this.MaximumValue - this.MinimumValue);
		}

		/// <summary>The interval between the axis's labels: a tenth of its range.</summary>
		public double ResolveActualInterval()
		{
			return (this.MaximumValue - this.MinimumValue) / 10;
		}

		/// <summary>The label of a value.</summary>
		public string GetValueLabel(double value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>Renders the axis again; the stand-in has nothing to draw.</summary>
		public void DoRenderAxis(bool animate)
		{
		}

		#endregion // Methods
	}
}
