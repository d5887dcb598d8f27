/*
 * Turns a pointer position into per-axis annotation labels. Prepare converts the position to axis
 * values and appends one entry to each of the frame's parallel lists, with null axis entries for
 * hidden annotations. UpdateAnnotations then walks those lists by index and fills pooled
 * AxisAnnotation objects, kept per axis in the caller's dictionary and tracked in currentAxes, and
 * it retires pools for axes the frame no longer references. Clear empties the lists so a frame can
 * be reused, and GetContrasting picks a readable text brush when none is given.
 */
using System;
using System.Collections.Generic;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Brush = Infragistics.Portable.Graphics.Media.Brush;
using Color = Infragistics.Portable.Graphics.Media.Color;
using Thickness = Infragistics.Portable.Graphics.Media.Thickness;
using LinearGradientBrush = Infragistics.Portable.Graphics.Media.LinearGradientBrush;

namespace Infragistics.Controls.Charts
{
	internal class AxisAnnotationFrameManager
	{
		/// <summary>
		/// Appends exactly one entry to every list in the frame, or nothing when the series lacks
		/// either a vertical or a non-vertical axis; UpdateAnnotations reads all lists at the same
		/// index, so they must stay the same length.
		/// </summary>
		public static void Prepare(AxisAnnotationFrame frame,
		Point pos, Series series, SeriesViewer seriesViewer, Rect effectiveViewportRect, Brush seriesBrush,
		Brush xAxisAnnotationBackground, Brush xAxisAnnotationTextColor, Brush xAxisAnnotationOutline,
		Thickness xAxisAnnotationPadding, double xAxisAnnotationStrokeThickness,
		Brush yAxisAnnotationBackground, Brush yAxisAnnotationTextColor, Brush yAxisAnnotationOutline,
		Thickness yAxisAnnotationPadding, double yAxisAnnotationStrokeThickness,
		bool showXAnnotation, bool showYAnnotation)
		{
			var axes = series.GetAxes();
			Axis xAxis = null, yAxis = null;
			// Each axis is sorted by IsVertical alone; if several axes share an orientation, the
			// last one wins.
			for (int i = 0; i < axes.Length; i++)
				if (axes[i].IsVertical)
					yAxis = axes[i];
				else
					xAxis = axes[i];
			if (xAxis != null && yAxis != null)
			{
				ScalerParams xScalerParams = new ScalerParams(
					seriesViewer.ActualWindowRect,
					xAxis.ViewportRect,
					xAxis.IsInverted);
				xScalerParams.EffectiveViewportRect = effectiveViewportRect;
				ScalerParams yScalerParams = new ScalerParams(
					seriesViewer.ActualWindowRect,
					yAxis.ViewportRect,
					yAxis.IsInverted);
				yScalerParams.EffectiveViewportRect = effectiveViewportRect;
				// Both scalers carry the effective viewport, so the pixel position maps back to
				// data values under the same viewport the scalers are given.
				double xValue = xAxis.GetUnscaledValue(pos.X, xScalerParams);
				double yValue = yAxis.GetUnscaledValue(pos.Y, yScalerParams);
				Color darkColor = Color.FromArgb(0xFF, 0x66, 0x66, 0x66);
				Color lightColor = Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF);

				// The same unscaled value goes into both the value list and the position list;
				// UpdateAnnotations uses the first for the label text and the second for where the
				// annotation sits.
				frame.XAxisValues.Add(xValue);
				frame.YAxisValues.Add(yValue);
				frame.XAxisValuePositions.Add(xValue);
				frame.YAxisValuePositions.Add(yValue);

				// A null background falls back to the series brush.
				if (xAxisAnnotationBackground != null)
					frame.XAxisAnnotationBackgrounds.Add(xAxisAnnotationBackground);
				else
					frame.XAxisAnnotationBackgrounds.Add(seriesBrush);
				if (yAxisAnnotationBackground != null)
					frame.YAxisAnnotationBackgrounds.Add(yAxisAnnotationBackground);
				else
					frame.YAxisAnnotationBackgrounds.Add(seriesBrush);

				// Without an explicit text color, the color is chosen against the background just
				// added, which is why backgrounds are appended before text colors.
				if (xAxisAnnotationTextColor != null)
					frame.XAxisAnnotationTextColors.Add(xAxisAnnotationTextColor);
				else
					frame.XAxisAnnotationTextColors.Add(
						GetContrasting(frame.XAxisAnnotationBackgrounds[frame.XAxisAnnotationBackgrounds.Count - 1],
										darkColor, lightColor));
				if (yAxisAnnotationTextColor != null)
					frame.YAxisAnnotationTextColors.Add(yAxisAnnotationTextColor);
				else
					frame.YAxisAnnotationTextColors.Add(
						GetContrasting(frame.YAxisAnnotationBackgrounds[frame.YAxisAnnotationBackgrounds.Count - 1],
										darkColor, lightColor));
				frame.XAxisAnnotationPaddingsLeft.Add(xAxisAnnotationPadding.Left);
				frame.XAxisAnnotationPaddingsTop.Add(xAxisAnnotationPadding.Top);
				frame.XAxisAnnotationPaddingsRight.Add(xAxisAnnotationPadding.Right);
				frame.XAxisAnnotationPaddingsBottom.Add(xAxisAnnotationPadding.Bottom);
				frame.YAxisAnnotationPaddingsLeft.Add(yAxisAnnotationPadding.Left);
				frame.YAxisAnnotationPaddingsTop.Add(yAxisAnnotationPadding.Top);
				frame.YAxisAnnotationPaddingsRight.Add(yAxisAnnotationPadding.Right);
				frame.YAxisAnnotationPaddingsBottom.Add(yAxisAnnotationPadding.Bottom);
				frame.XAxisAnnotationStrokeThicknesses.Add(xAxisAnnotationStrokeThickness);
				frame.YAxisAnnotationStrokeThicknesses.Add(yAxisAnnotationStrokeThickness);

				// A missing outline is still stored, as a null entry, so every index stays
				// aligned.
				if (xAxisAnnotationOutline != null)
					frame.XAxisAnnotationOutlines.Add(xAxisAnnotationOutline);
				else
					frame.XAxisAnnotationOutlines.Add(null);
				if (yAxisAnnotationOutline != null)
					frame.YAxisAnnotationOutlines.Add(yAxisAnnotationOutline);
				else
					frame.YAxisAnnotationOutlines.Add(null);

				// A hidden annotation still gets an entry, but with a null axis, which
				// UpdateAnnotations skips.
				if (showYAnnotation)
					frame.YAxes.Add(yAxis);
				else
					frame.YAxes.Add(null);

				if (showXAnnotation)
					frame.XAxes.Add(xAxis);
				else
					frame.XAxes.Add(null);
			}
		}

		/// <summary>
		/// Empties the same lists Prepare fills, so the next Prepare starts every list at index 0.
		/// </summary>
		public static void Clear(AxisAnnotationFrame frame)
		{
			frame.XAxes.Clear();
			frame.YAxes.Clear();
			frame.XAxisValues.Clear();
			frame.YAxisValues.Clear();
			frame.XAxisValuePositions.Clear();
			frame.YAxisValuePositions.Clear();
			frame.XAxisAnnotationBackgrounds.Clear();
			frame.XAxisAnnotationOutlines.Clear();
			frame.XAxisAnnotationPaddingsLeft.Clear();
			frame.XAxisAnnotationPaddingsTop.Clear();
			frame.XAxisAnnotationPaddingsRight.Clear();
			frame.XAxisAnnotationPaddingsBottom.Clear();
			frame.XAxisAnnotationStrokeThicknesses.Clear();
			frame.XAxisAnnotationTextColors.Clear();
			frame.YAxisAnnotationBackgrounds.Clear();
			frame.YAxisAnnotationOutlines.Clear();
			frame.YAxisAnnotationPaddingsLeft.Clear();
			frame.YAxisAnnotationPaddingsTop.Clear();
			frame.YAxisAnnotationPaddingsRight.Clear();
			frame.YAxisAnnotationPaddingsBottom.Clear();
			frame.YAxisAnnotationStrokeThicknesses.Clear();
			frame.YAxisAnnotationTextColors.Clear();
		}

		/// <summary>
		/// Returns a solid brush of whichever of the two colors stands out more from the brush's
		/// color; a gradient is judged by its first stop, and a gradient with no stops yields the
		/// dark color.
		/// </summary>
		public static Brush GetContrasting(Brush brush, Color darkColor, Color lightColor)
		{
			Color iColor;
			if (brush is LinearGradientBrush)
			{
				if (((LinearGradientBrush)brush).GradientStops == null || ((LinearGradientBrush)brush).GradientStops.Length < 1)
					return new Brush() { Color = darkColor };
				else
					iColor = ((LinearGradientBrush)brush).GradientStops[0].Color;
			}
			else
				iColor = brush.Color;
			double[] backgroundHSL = Infragistics.Portable.ColorUtil.GetAHSL(iColor);
			double[] lightHSL = Infragistics.Portable.ColorUtil.GetAHSL(lightColor);
			double[] darkHSL = Infragistics.Portable.ColorUtil.GetAHSL(darkColor);
			// Both ratios use the fourth GetAHSL component plus 0.05: with background 0.5, dark
			// 0.2 and light 1.0, contrastDark is 0.55 / 0.25 = 2.2 and contrastLight is 1.05 /
			// 0.55 ≈ 1.91, so dark text is chosen; ties go to light.
			double contrastDark = (backgroundHSL[3] + 0.05) / (darkHSL[3] + 0.05);
			double contrastLight = (lightHSL[3] + 0.05) / (backgroundHSL[3] + 0.05);
			if (contrastDark > contrastLight)
				return new Brush() { Color = darkColor };
			else
				return new Brush() { Color = lightColor };
		}

		/// <summary>
		/// Rounds values on numeric axes for display; non-numeric axes get the value back
		/// unchanged. A non-negative fixedPrecision is used as the digit count as is.
		/// </summary>
		private static double ApplyPrecision(double val, Axis axis, int fixedPrecision)
		{
			if (!axis.IsNumeric)
				return val;

			int actualPrecision = 0;
			if (fixedPrecision >= 0)
				actualPrecision = fixedPrecision;
			else
			{
				// Otherwise precision is one digit past the interval's leading decimal place: an
				// interval of 0.25 gives floor(log10 0.25) = -1, so 1 + 1 = 2 digits; an interval
				// of 50 gives floor(1.7) = 1, clamped to 0, so 1 digit.
				int log = (int)Math.Max(-Math.Floor(Math.Log10(axis.ResolveActualInterval())), 0);
				actualPrecision = log + 1;
			}

			return Math.Round(val, actualPrecision);
		}

		/// <summary>
		/// Syncs each axis's pooled annotations with the frame. modified is a local copy: it only
		/// decides, at the end, whether dirty axes are re-rendered, and is not reported back.
		/// annotationPools and currentAxes belong to the caller and carry over between calls.
		/// </summary>
		public static void UpdateAnnotations(object owner, AxisAnnotationFrame frame, bool modified,
			Dictionary<Axis, Infragistics.Portable.Pool<AxisAnnotation>> annotationPools,
			List<Axis> currentAxes, bool forceAxisUpdate, int xFixedPrecision, int yFixedPrecision,
			AxisFormatLabelHandler xAxisFormat, AxisFormatLabelHandler yAxisFormat)
		{
			// modifiedAxes keeps axes in first-seen order for the later passes, the set gives fast
			// membership tests, and currentIndices counts how many annotations each axis has used
			// in this pass.
			List<Axis> modifiedAxes = new List<Axis>();
			HashSet<Axis> modifiedAxesSet = new HashSet<Axis>();
			Dictionary<Axis, int> currentIndices = new Dictionary<Axis, int>();
			// The loop runs over the X value count and reads the same index from every other list,
			// relying on Prepare keeping the lists equal in length.
			for (int i = 0; i < frame.XAxisValues.Count; i++)
			{
				Axis xAxis = frame.XAxes[i];
				if (xAxis != null) 
				{
					if (!modifiedAxesSet.Contains(xAxis))
					{
						modifiedAxes.Add(xAxis);
						currentIndices[xAxis] = 0;
						modifiedAxesSet.Add(xAxis);
					}
					Infragistics.Portable.Pool<AxisAnnotation> pool;
					// A new axis gets its own pool whose Activate and Disactivate add annotations
					// to and remove them from that axis's AutoAnnotations; xAxis is declared
					// inside the loop body, so each lambda captures the axis of its own iteration.
					if (!annotationPools.ContainsKey(xAxis))
					{
						pool = new Infragistics.Portable.Pool<AxisAnnotation>();
						pool.Create = () => new AxisAnnotation();
						pool.Destroy = a =>
							{
							};
						pool.Activate = a =>
							{
								xAxis.AutoAnnotations.Add(a);
							};
						pool.Disactivate = a =>
							{
								xAxis.AutoAnnotations.Remove(a);
							};
						annotationPools[xAxis] = pool;
						currentAxes.Add(xAxis);
					}
					else
						pool = annotationPools[xAxis];

					// Takes the axis's next slot, so two frame entries on the same axis use slots
					// 0 and 1.
					AxisAnnotation annotation = pool[currentIndices[xAxis]];
					currentIndices[xAxis]++;

					// CheckDirty is cleared before the assignments and read after them, so it
					// reports only changes made during this update.
					annotation.CheckDirty = false;
					annotation.Value = frame.XAxisValuePositions[i];
					double value = frame.XAxisValues[i];
					// A custom formatter receives the raw value; otherwise the value is rounded by
					// ApplyPrecision before GetValueLabel.
					if (xAxisFormat != null)
					{
						annotation.Text = xAxisFormat(value);
					}
					else
					{
						value = AxisAnnotationFrameManager.ApplyPrecision(value, xAxis, xFixedPrecision);
						annotation.Text = xAxis.GetValueLabel(value);
					}
					annotation.TextColor = frame.XAxisAnnotationTextColors[i];
					annotation.Background = frame.XAxisAnnotationBackgrounds[i];
					annotation.BackgroundPadding = new Thickness(
						frame.XAxisAnnotationPaddingsLeft[i],
						frame.XAxisAnnotationPaddingsTop[i],
						frame.XAxisAnnotationPaddingsRight[i],
						frame.XAxisAnnotationPaddingsBottom[i]);
					annotation.Outline = frame.XAxisAnnotationOutlines[i];
					annotation.StrokeThickness = frame.XAxisAnnotationStrokeThicknesses[i];
					if (annotation.CheckDirty)
					{
						annotation.CheckDirty = false;
						modified = true;
					}
				}

				// The Y half mirrors the X half with the Y lists, precision and formatter.
				Axis yAxis = frame.YAxes[i];
				if (yAxis != null)
				{
					if (!modifiedAxesSet.Contains(yAxis))
					{
						modifiedAxes.Add(yAxis);
						currentIndices[yAxis] = 0;
						modifiedAxesSet.Add(yAxis);
					}
					Infragistics.Portable.Pool<AxisAnnotation> pool;
					if (!annotationPools.ContainsKey(yAxis))
					{
						pool = new Infragistics.Portable.Pool<AxisAnnotation>();
						pool.Create = () => new AxisAnnotation();
						pool.Destroy = a =>
						{
						};
						pool.Activate = a =>
						{
							yAxis.AutoAnnotations.Add(a);
						};
						pool.Disactivate = a =>
						{
							yAxis.AutoAnnotations.Remove(a);
						};
						annotationPools[yAxis] = pool;
						currentAxes.Add(yAxis);
					}
					else
						pool = annotationPools[yAxis];

					AxisAnnotation annotation = pool[currentIndices[yAxis]];
					currentIndices[yAxis]++;

					annotation.CheckDirty = false;
					double value = frame.YAxisValues[i];
					annotation.Value = frame.YAxisValuePositions[i];
					if (yAxisFormat != null)
					{
						annotation.Text = yAxisFormat(value);
					}
					else
					{
						value = AxisAnnotationFrameManager.ApplyPrecision(value, yAxis, yFixedPrecision);
						annotation.Text = yAxis.GetValueLabel(value);
					}
					annotation.TextColor = frame.YAxisAnnotationTextColors[i];
					annotation.Background = frame.YAxisAnnotationBackgrounds[i];
					annotation.BackgroundPadding = new Thickness(
						frame.YAxisAnnotationPaddingsLeft[i],
						frame.YAxisAnnotationPaddingsTop[i],
						frame.YAxisAnnotationPaddingsRight[i],
						frame.YAxisAnnotationPaddingsBottom[i]);
					annotation.Outline = frame.YAxisAnnotationOutlines[i];
					annotation.StrokeThickness = frame.YAxisAnnotationStrokeThicknesses[i];
					if (annotation.CheckDirty)
					{
						annotation.CheckDirty = false;
						modified = true;
					}
				}
			}

			// Sets each used pool's Count to the number of slots filled this pass, e.g. a pool
			// that held 3 annotations but filled only 1 is given Count 1.
			for (int i = 0; i < modifiedAxes.Count; i++)
				if (annotationPools.ContainsKey(modifiedAxes[i]))
					annotationPools[modifiedAxes[i]].Count = currentIndices[modifiedAxes[i]];

			// Axes tracked from earlier passes but absent from this frame lose their pool: Count
			// goes to 0 before the handlers are nulled, and the walk runs backwards so RemoveAt
			// does not shift entries still to be visited.
			for (int i = currentAxes.Count - 1; i >= 0; i--)
				if (!modifiedAxesSet.Contains(currentAxes[i]))
				{
					modified = true;
					Infragistics.Portable.Pool<AxisAnnotation> pool = annotationPools[currentAxes[i]];
					pool.Count = 0;
					pool.Activate = null;
					pool.Create = null;
					pool.Destroy = null;
					pool.Disactivate = null;
					annotationPools.Remove(currentAxes[i]);
					currentAxes.RemoveAt(i);
				}

			// Only axes used in this pass are re-rendered, and only those whose content is flagged
			// dirty; the flag is reset after rendering.
			if (modified && forceAxisUpdate)
			{
				for (int i = 0; i < modifiedAxes.Count; i++)
				{
					Axis axis = modifiedAxes[i];
					if (axis.ContentInfo.IsDirty)
					{
						axis.DoRenderAxis(true);
						axis.ContentInfo.IsDirty = false;
					}
				}
			}
		}
	}
}
