/*
 * Holds the axis annotations for one pointer position as parallel lists. Entry i of every X list
 * describes one X-axis annotation, and entry i of every Y list describes one Y-axis annotation.
 * The fields are readonly, so the list objects themselves never change; only their contents do.
 */
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The axis annotations to show for one pointer position: for each series, its axes and values and the style of
	/// their labels, each at the same index of its list.
	/// </summary>
	internal class AxisAnnotationFrame
	{
		/// <summary>
		/// An annotation's entries must be added to every list of its axis together. If one list
		/// gets ahead, the indexes drift apart and one annotation's value ends up paired with
		/// another annotation's axis or style.
		/// </summary>
		public readonly List<Axis> XAxes = new List<Axis>();
		public readonly List<Axis> YAxes = new List<Axis>();
		public readonly List<double> XAxisValues = new List<double>();
		public readonly List<double> YAxisValues = new List<double>();
		public readonly List<double> XAxisValuePositions = new List<double>();
		public readonly List<double> YAxisValuePositions = new List<double>();
		public readonly List<Brush> XAxisAnnotationBackgrounds = new List<Brush>();
		public readonly List<Brush> YAxisAnnotationBackgrounds = new List<Brush>();
		public readonly List<Brush> XAxisAnnotationTextColors = new List<Brush>();
		public readonly List<Brush> YAxisAnnotationTextColors = new List<Brush>();
		public readonly List<Brush> XAxisAnnotationOutlines = new List<Brush>();
		public readonly List<Brush> YAxisAnnotationOutlines = new List<Brush>();
		/// <summary>
		/// The four padding lists per axis hold one annotation's padding split by edge, as
		/// AxisAnnotation.BackgroundPadding would hold it in a single Thickness.
		/// </summary>
		public readonly List<double> XAxisAnnotationPaddingsLeft = new List<double>();
		public readonly List<double> XAxisAnnotationPaddingsTop = new List<double>();
		public readonly List<double> XAxisAnnotationPaddingsRight = new List<double>();
		public readonly List<double> XAxisAnnotationPaddingsBottom = new List<double>();
		public readonly List<double> YAxisAnnotationPaddingsLeft = new List<double>();
		public readonly List<double> YAxisAnnotationPaddingsTop = new List<double>();
		public readonly List<double> YAxisAnnotationPaddingsRight = new List<double>();
		public readonly List<double> YAxisAnnotationPaddingsBottom = new List<double>();
		public readonly List<double> XAxisAnnotationStrokeThicknesses = new List<double>();
		public readonly List<double> YAxisAnnotationStrokeThicknesses = new List<double>();
	}
}
