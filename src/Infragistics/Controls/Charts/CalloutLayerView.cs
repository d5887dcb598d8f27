/*
 * Draws callout boxes for a callout layer and measures their text. A hash pool keyed by
 * CalloutAnnotationWrapper supplies CalloutView objects: creating one records it in
 * VisibleCallouts, activating or deactivating only toggles its visibility, and destroying removes
 * it from the list. Rendering and export walk that list and handle only visible callouts, using
 * the layer's font or, when that is unset, the viewer's. The remaining methods give callouts their
 * position, data context and default brushes.
 */
using System.Collections.Generic;
using Brush = Infragistics.Portable.Graphics.Media.Brush;

namespace Infragistics.Controls.Charts
{
	internal class CalloutLayerView : AnnotationLayerView
	{
		public CalloutLayerView(CalloutLayer model)
			: base(model)
		{
			CalloutModel = model;
			VisibleCallouts = new List<CalloutView>();
		}

		[Infragistics.Portable.Runtime.Weak]
		protected CalloutLayer CalloutModel
		{
			get;
			set;
		}

		/// <summary>
		/// Holds every CalloutView the pool has created, collapsed ones too, so each reader checks
		/// Visibility before drawing or exporting.
		/// </summary>
		private List<CalloutView> VisibleCallouts
		{
			get;
			set;
		}

		public override void OnInit()
		{
			base.OnInit();
			// Built in OnInit after base initialization; callouts are looked up and recycled
			// through this pool by their wrapper key.
			this.CalloutPool = new Infragistics.Portable.HashPool<CalloutAnnotationWrapper, CalloutView>()
			{
				Create = () => this.CalloutCreate(),
				Activate = (a) => this.CalloutActivate(a),
				Disactivate = (a) => this.CalloutDisactivate(a),
				Destroy = (a) => this.CalloutDestroy(a),
			};
		}

		private CalloutView CalloutCreate()
		{
			CalloutView textView = new CalloutView(this);
			this.VisibleCallouts.Add(textView);
			return textView;
		}

		private void CalloutActivate(CalloutView Callout)
		{
			Callout.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		private void CalloutDisactivate(CalloutView Callout)
		{
			Callout.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
		}

		private void CalloutDestroy(CalloutView Callout)
		{
			this.VisibleCallouts.Remove(Callout);
		}

		internal Infragistics.Portable.HashPool<CalloutAnnotationWrapper, CalloutView> CalloutPool { get; set; }

		/// <summary>
		/// Null passes through unchanged; otherwise the brush is lightened by a factor of 0.1.
		/// </summary>
		public Brush GetLightenedBrush(Brush brush)
		{
			if (brush == null)
			{
				return brush;
			}

			return Infragistics.Portable.BrushUtil.GetLightened(brush, .1);
		}

		protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);
			// The font is set on the context before any callout text is drawn, and hit-test passes
			// draw no callouts.
			context.SetFontInfo(this.GetFont());

			if (context.ShouldRender && !isHitContext)
			{
				for (int i = 0; i < this.VisibleCallouts.Count; i++)
				{
					CalloutView callout = this.VisibleCallouts[i];
					if (callout.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible)
						callout.Render(context);
				}
			}
		}

		protected Infragistics.Portable.FontInfo GetFont()
		{
			if (this.CalloutModel.FontInfo != null)
			{
				return this.CalloutModel.FontInfo;
			}
			else
			{
				return this.Model.SeriesViewer.GetFontInfo();
			}
		}

		protected internal override void ExportViewShapes(object seriesVisualData)
		{
			base.ExportViewShapes(seriesVisualData);
			for (int i = 0; i < this.VisibleCallouts.Count; i++)
			{
				CalloutView callout = this.VisibleCallouts[i];
				if (callout.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible)
				callout.Export(this.CalloutModel, this.GetFont(), seriesVisualData);
			}
		}

		private double _currentFontHeight = double.NaN;
		private Infragistics.Portable.FontInfo _currentFont;
		/// <summary>
		/// Width is measured on every call through this view's Context; height is the viewer's font
		/// height, cached until GetFont returns a font that compares unequal to the cached one.
		/// </summary>
		public Infragistics.Portable.Size MeasureText(Infragistics.Portable.Components.UI.Controls.TextBlock text)
		{
			if (double.IsNaN(_currentFontHeight) || _currentFont != this.GetFont())
			{
				_currentFont = this.GetFont();
				_currentFontHeight = this.Model.SeriesViewer.View.FontHeight;
			}

			return new Infragistics.Portable.Size(
				this.Context.MeasureTextWidth(text.Text),
				_currentFontHeight);
		}

		CalloutView _testView;

		/// <summary>
		/// Measures content with one reusable CalloutView that the pool never hands out; its
		/// content is reset to null afterwards, which leaves it with empty text.
		/// </summary>
		public Infragistics.Portable.Size GetSizeForContent(object content, Infragistics.Portable.Graphics.Media.Thickness calloutPadding)
		{
			if (_testView == null)
			{
				_testView = new CalloutView(this);
			}

			_testView.Content = content;
			_testView.CalloutPadding = calloutPadding;
			Infragistics.Portable.Size ret = _testView.GetSize();
			_testView.Content = null;
			return ret;
		}

		public Infragistics.Controls.IExecutionContext GetExecutionContext()
		{
			return new Infragistics.Portable.WFExecutionContext(this.Model.SeriesViewer.View.ViewManager.Container);
		}

		#region CalloutView Mapping
		internal void SetCalloutPosition(CalloutView callout, double x, double y)
		{
			callout.CanvasLeft = x;
			callout.CanvasTop = y;
		}

		internal void UpdateContext(CalloutView callout, CalloutAnnotationWrapper wrapper, object item)
		{
			callout.SetContext(this.Model, wrapper, item);
		}

		/// <summary>
		/// Without a series this falls back to the layer's own brush, unlightened; the leader brush
		/// below follows the same rule.
		/// </summary>
		internal Brush GetDefaultCalloutBackground(Series s)
		{
			if (s != null)
			{
				return GetLightenedBrush(s.ActualBrush);
			}
			return this.Model.ActualBrush;
		}

		internal Brush GetDefaultCalloutTextColor()
		{
			// Text color and outline each default to a new opaque white brush on every call.
			return new Infragistics.Portable.Graphics.Media.Brush() { Color = Infragistics.Portable.Graphics.Media.Color.FromArgb(255, 255, 255, 255) };
		}

		internal Brush GetDefaultCalloutOutline()
		{
			return new Infragistics.Portable.Graphics.Media.Brush() { Color = Infragistics.Portable.Graphics.Media.Color.FromArgb(255, 255, 255, 255) };
		}

		internal Brush GetDefaultCalloutLeaderBrush(Series s)
		{
			if (s != null)
			{
				return GetLightenedBrush(s.ActualBrush);
			}
			return this.Model.ActualBrush;
		}
		#endregion
	}
}
