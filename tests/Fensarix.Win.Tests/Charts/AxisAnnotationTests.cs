/*
 * Checks the chart's pointer annotations on each axis, the pool that recycles items, and the AHSL
 * split of a colour. The annotation tests prepare a frame from a series over a y axis of 0..50 and
 * an x axis of 0..100, both on a 200x100 viewport. They then read what the update put on each axis
 * and into the pools.
 */
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Xunit;

namespace Fensarix.Win.Tests.Charts
{
	public class AxisAnnotationTests
	{
		private readonly Axis _xAxis = new Axis { IsNumeric = true, MinimumValue = 0, MaximumValue = 100, ViewportRect = new Rect(0, 0, 200, 100) };
		private readonly Axis _yAxis = new Axis { IsNumeric = true, IsVertical = true, MinimumValue = 0, MaximumValue = 50, ViewportRect = new Rect(0, 0, 200, 100) };
		private readonly Dictionary<Axis, Pool<AxisAnnotation>> _pools = new Dictionary<Axis, Pool<AxisAnnotation>>();
		private readonly List<Axis> _currentAxes = new List<Axis>();
		private readonly Brush _red = new Brush { Color = Color.FromArgb(255, 255, 0, 0) };
		private readonly Brush _nearWhite = new Brush { Color = Color.FromArgb(255, 250, 250, 250) };

		private AxisAnnotationFrame Prepare(bool showYAnnotation)
		{
			Series series = new Series { Axes = new[] { this._yAxis, this._xAxis } };
			SeriesViewer viewer = new SeriesViewer { ActualWindowRect = new Rect(0, 0, 1, 1) };
			AxisAnnotationFrame frame = new AxisAnnotationFrame();
			// Pointer at (50, 25) with the window at 0..1. For x, 50/200 of 0..100 gives 25. For
			// y, counted up from the bottom, (100-25)/100 of 0..50 gives 37.5. The red brush is
			// expected on x, and the padding and 0.5 stroke on y.
			AxisAnnotationFrameManager.Prepare(frame, new Point(50, 25), series, viewer, new Rect(0, 0, 200, 100), this._red,
				null, null, null, new Thickness(2), 1,
				this._nearWhite, null, null, new Thickness(1, 2, 3, 4), 0.5,
				true, showYAnnotation);
			return frame;
		}

		[Fact]
		public void PointerPositionLabelsEachAxisWithItsValue()
		{
			AxisAnnotationFrame frame = this.Prepare(true);
			this._yAxis.ContentInfo.IsDirty = true;

			// With precision -1 the label keeps 37.5, whereas precision 0 in the next test rounds
			// it to 38.
			AxisAnnotationFrameManager.UpdateAnnotations(null, frame, false, this._pools, this._currentAxes, true, 0, -1, null, null);

			AxisAnnotation x = Assert.Single(this._xAxis.AutoAnnotations);
			AxisAnnotation y = Assert.Single(this._yAxis.AutoAnnotations);
			Assert.Equal(25, x.Value);
			Assert.Equal("25", x.Text);
			Assert.Equal(37.5, y.Value);
			Assert.Equal("37.5", y.Text);
			Assert.Same(this._red, x.Background);
			Assert.Equal(255, x.TextColor.Color.G);
			Assert.Equal(0x66, y.TextColor.Color.G);
			Assert.Equal(new Thickness(1, 2, 3, 4), y.BackgroundPadding);
			Assert.Equal(0.5, y.StrokeThickness);
			Assert.False(this._yAxis.ContentInfo.IsDirty);

			// After clearing, a frame prepared without the y annotation must drop y's annotation,
			// its pool and its place in the current axes, while x keeps one.
			AxisAnnotationFrameManager.Clear(frame);
			Assert.Empty(frame.XAxisValues);
			frame = this.Prepare(false);
			AxisAnnotationFrameManager.UpdateAnnotations(null, frame, false, this._pools, this._currentAxes, true, 0, -1, null, null);

			Assert.Empty(this._yAxis.AutoAnnotations);
			Assert.Single(this._xAxis.AutoAnnotations);
			Assert.Equal(new[] { this._xAxis }, this._currentAxes);
			Assert.False(this._pools.ContainsKey(this._yAxis));
		}

		[Fact]
		public void FixedPrecisionRoundsAndTheCallersFormatHandlerReplacesIt()
		{
			// The first handler gives the x text, and the null one leaves y at its rounded
			// default.
			AxisAnnotationFrameManager.UpdateAnnotations(null, this.Prepare(true), false, this._pools, this._currentAxes, true, 0, 0,
				value => "x = " + value, null);

			Assert.Equal("x = 25", this._xAxis.AutoAnnotations[0].Text);
			Assert.Equal("38", this._yAxis.AutoAnnotations[0].Text);
		}

		[Fact]
		public void PoolMakesReusesDeactivatesAndFinallyDestroysItsItems()
		{
			List<string> calls = new List<string>();
			int made = 0;
			Pool<string> pool = new Pool<string>
			{
				Create = () => "item" + made++,
				Activate = item => calls.Add("+" + item),
				Disactivate = item => calls.Add("-" + item),
				Destroy = item => calls.Add("x" + item)
			};

			// Indexing slot 2 creates and activates item0 to item2. Setting Count to 1 deactivates
			// from the end, item2 then item1. Reading slot 1 reactivates item1 without creating
			// anything. Setting Count to 0 deactivates item1 and item0, then destroys all three,
			// newest first, so made stays 3.
			Assert.Equal("item2", pool[2]);
			pool.Count = 1;
			Assert.Equal("item1", pool[1]);
			pool.Count = 0;

			Assert.Equal(new[] { "+item0", "+item1", "+item2", "-item2", "-item1", "+item1", "-item1", "-item0", "xitem2", "xitem1", "xitem0" }, calls);
			Assert.Equal(3, made);
		}

		[Fact]
		public void GetAhslGivesLightnessAndHue()
		{
			Assert.Equal(0.5, ColorUtil.GetAHSL(Color.FromArgb(255, 255, 0, 0))[3]);
			Assert.Equal(0.4, ColorUtil.GetAHSL(Color.FromArgb(255, 0x66, 0x66, 0x66))[3], 3);
			double[] green = ColorUtil.GetAHSL(Color.FromArgb(128, 0, 255, 0));
			// Alpha comes back on a 0..1 scale (128/255), followed by hue 120, saturation 1 and
			// lightness 0.5.
			Assert.Equal(new[] { 128 / 255.0, 120, 1, 0.5 }, green);
		}
	}
}
