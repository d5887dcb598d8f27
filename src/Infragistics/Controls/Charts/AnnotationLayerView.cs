/*
 * Clears an annotation layer's current position by setting it to (NaN, NaN) and re-rendering the
 * layer, guarded by a pending-clear flag. DeferPositionClear and ClearImmediately both raise the
 * flag and call Tick at once. ResetDeferredClear drops a raised flag, and OnRenderingFrame marks
 * the view dirty.
 */
using Point = Infragistics.Portable.Point;

namespace Infragistics.Controls.Charts
{
	internal class AnnotationLayerView : SeriesView
	{
		public AnnotationLayerView(AnnotationLayer model)
			: base(model)
		{
			AnnotationModel = model;
		}

		[Infragistics.Portable.Runtime.Weak]
		protected AnnotationLayer AnnotationModel
		{
			get;
			set;
		}

		private bool _clearDeferred;
		private int _timerId = -1;

		private void Tick()
		{
			if (_clearDeferred)
			{
				_clearDeferred = false;
				_timerId = -1;
				AnnotationModel.CurrentPosition = new Point(double.NaN, double.NaN);
				AnnotationModel.RenderSeries(true);
			}
		}

		public void DeferPositionClear()
		{
			_clearDeferred = true;
			Tick();
		}

		internal void ResetDeferredClear()
		{
			if (_clearDeferred)
			{
				_clearDeferred = false;
				if (_timerId != -1)
				{
					_timerId = -1;
				}
			}
		}

		public void OnRenderingFrame()
		{
			this.MakeDirty();
		}

		internal void ClearImmediately()
		{
			this._clearDeferred = true;
			this.Tick();
		}
	}
}
