/*
 * Exercises the view that draws callouts for a chart layer, checking the drawing operations it
 * records and the shapes it exports. Each test builds a layer with a red brush and a viewer whose
 * font is 12 high. It wires the view to a recording RenderingContext and calls OnInit before any
 * test runs. Callouts come from the view's pool, keyed by their annotation wrapper. They are
 * styled from the view's defaults and positioned, and the context's recorded operations are
 * compared against exact expected lists.
 */
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Xunit;

namespace Fensarix.Win.Tests.Charts
{
	public class CalloutLayerViewTests
	{
		private readonly CalloutLayer _layer = new CalloutLayer
		{
			ActualBrush = new Brush { Color = Color.FromArgb(255, 255, 0, 0) },
			SeriesViewer = new SeriesViewer()
		};
		private readonly RenderingContext _context = new RenderingContext();
		private readonly CalloutLayerView _view;

		public CalloutLayerViewTests()
		{
			// The box heights asserted below rest on this font height of 12.
			this._layer.SeriesViewer.View.FontHeight = 12;
			this._view = new CalloutLayerView(this._layer) { Context = this._context };
			this._view.OnInit();
		}

		/// <summary>
		/// Takes the pool's callout for the wrapper, gives it the view's default colours, a padding
		/// of 2 and a leader target, and positions it last. The target is relative to the position:
		/// Render translates to the position and then draws the leader from the origin to
		/// TargetPoint.
		/// </summary>
		private CalloutView ShowCallout(CalloutAnnotationWrapper wrapper, string text, double x, double y, Point target)
		{
			CalloutView callout = this._view.CalloutPool[wrapper];
			callout.Content = text;
			callout.CalloutBackground = this._view.GetDefaultCalloutBackground(this._layer);
			callout.CalloutLeaderBrush = this._view.GetDefaultCalloutLeaderBrush(this._layer);
			callout.CalloutTextColor = this._view.GetDefaultCalloutTextColor();
			callout.CalloutPadding = new Thickness(2);
			callout.TargetPoint = target;
			this._view.SetCalloutPosition(callout, x, y);
			return callout;
		}

		[Fact]
		public void RendersEachCalloutsBoxTextAndLeaderAndStopsRenderingReleasedOnes()
		{
			CalloutAnnotationWrapper peak = new CalloutAnnotationWrapper { Label = new CalloutLabel() };
			CalloutAnnotationWrapper dip = new CalloutAnnotationWrapper();
			CalloutView peakView = this.ShowCallout(peak, "Peak", 100, 50, new Point(-20, 30));
			this.ShowCallout(dip, "Dip", 10, 80, new Point(5, -15));
			// Only the peak callout gets a data context. Its label's Data is checked below to hold
			// the layer and the given item.
			this._view.UpdateContext(peakView, peak, "row 7");

			// Each callout draws inside its own Save/Restore pair: translate, leader, then an
			// inner transform that shifts by half the box. For the dip callout, 3 characters × 7 +
			// 4 gives 25 wide and a shift of −12.5.
			this._view.Render(false);

			// "Peak" is 4 characters of 7 pixels and 12 high; with a padding of 2 the box is 32 x 16, centred on the position.
			Assert.Equal(new[]
			{
				"Font",
				"Save", "Translate 100 50", "Line 0 0 -20 30", "Save", "ApplyTransform -16 -8", "Rectangle 32 16", "Text 2 2 Peak", "Restore", "Restore",
				"Save", "Translate 10 80", "Line 0 0 5 -15", "Save", "ApplyTransform -12.5 -8", "Rectangle 25 16", "Text 2 2 Dip", "Restore", "Restore"
			}, this._context.Operations);
			Assert.Equal(new[] { (byte)255, (byte)26, (byte)26 }, new[] { peakView.CalloutBackground.Color.R, peakView.CalloutBackground.Color.G, peakView.CalloutLeaderBrush.Color.B });
			Assert.Equal(255, peakView.CalloutTextColor.Color.B);
			DataContext data = (DataContext)peak.Label.Data;
			Assert.Same(this._layer, data.Series);
			Assert.Equal("row 7", data.Item);

			// Fetching peak between the two releases keeps it in use. Dip, not fetched since the
			// first release, is dropped by the second and is no longer rendered.
			this._view.CalloutPool.ReleaseUnused();
			Assert.Same(peakView, this._view.CalloutPool[peak]);
			this._view.CalloutPool.ReleaseUnused();
			this._context.Operations.Clear();
			this._view.Render(false);
			// With null, the export goes to the layer's SeriesVisualDataManager. Each entry holds
			// position, centring offset, size and text, and only the remaining callout is there.
			this._view.ExportViewShapes(null);

			Assert.Contains("Text 2 2 Peak", this._context.Operations);
			Assert.DoesNotContain("Text 2 2 Dip", this._context.Operations);
			Assert.Equal(new[] { "callout 100 50 -16 -8 32x16 Peak" }, this._layer.SeriesVisualDataManager.Exported);
		}

		[Fact]
		public void GetSizeForContentMeasuresTheTextPlusPadding()
		{
			Size size = this._view.GetSizeForContent("Total", new Thickness(1, 2, 3, 4));

			Assert.Equal(5 * RenderingContext.CharacterWidth + 4, size.Width);
			Assert.Equal(12 + 6, size.Height);

			// The chart's font changes after that first measurement.
			this._layer.SeriesViewer.FontInfo = new FontInfo();
			this._layer.SeriesViewer.View.FontHeight = 20;
			Assert.Equal(20 + 6, this._view.GetSizeForContent("Total", new Thickness(1, 2, 3, 4)).Height);
		}

		[Fact]
		public void ClearImmediatelyResetsThePositionAndRendersTheLayerAgain()
		{
			this._layer.CurrentPosition = new Point(40, 60);

			this._view.ClearImmediately();

			Assert.True(double.IsNaN(this._layer.CurrentPosition.X) && double.IsNaN(this._layer.CurrentPosition.Y));
			Assert.Equal(1, this._layer.RenderCount);
		}
	}
}
