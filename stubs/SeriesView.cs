// Stand-in for the chart engine's SeriesView, the base of every series' view; the real one belongs to the chart
// engine and renderer, which this library does not rebuild. The engine gives it a rendering context, starts it
// with OnInit, and renders it with Render, which runs RenderOverride.

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for the view of a series.</summary>
	internal class SeriesView
	{
		public SeriesView(Series model)
		{
			this.Model = model;
		}

		/// <summary>The series this view shows.</summary>
		public Series Model { get; private set; }

		/// <summary>The context the view draws with and measures text by.</summary>
		public RenderingContext Context { get; set; }

		/// <summary>Whether the view needs rendering again.</summary>
		public bool IsDirty { get; private set; }

		/// <summary>Marks the view as needing rendering again.</summary>
		public void MakeDirty()
		{
			this.IsDirty = true;
		}

		/// <summary>Starts the view.</summary>
		public virtual void OnInit()
		{
		}

		/// <summary>Renders the view with its context, as the engine does on each frame.</summary>
		public void Render(bool isHitContext)
		{
			this.IsDirty = false;
			this.RenderOverride(this.Context, isHitContext);
		}

		/// <summary>Draws the view.</summary>
		protected virtual void RenderOverride(RenderingContext context, bool isHitContext)
		{
		}

		/// <summary>Exports the view's shapes for a picture of the chart.</summary>
		protected internal virtual void ExportViewShapes(object seriesVisualData)
		{
		}
	}
}
