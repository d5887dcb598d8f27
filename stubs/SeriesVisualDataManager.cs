// Stand-in for the chart engine's SeriesVisualDataManager, which exports a series' shapes for a picture of the
// chart; the real one belongs to the chart engine and renderer. This one records what it is given, a line each.

using System.Collections.Generic;
using System.Globalization;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	/// <summary>Stand-in for the exporter of a series' shapes.</summary>
	internal class SeriesVisualDataManager
	{
		private readonly List<string> _exported = new List<string>();

		/// <summary>What was exported, in order.</summary>
		public List<string> Exported
		{
			get
			{
				return this._exported;
			}
		}

		public void ExportCalloutData(double left, double top, double marginLeft, double marginTop, object seriesVisualData,
			Rectangle border, TextBlock text, FontInfo font, Line line, string type, string[] tags)
		{
			this._exported.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4} {5}x{6} {7}",
				type, left, top, marginLeft, marginTop, border.Width, border.Height, text.Text));
		}
	}
}
