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
		public static void Prepare(AxisAnnotationFrame f,
		Point pos, Series series, SeriesViewer seriesViewer, Rect effectiveViewportRect, Brush seriesBrush,
		Brush xAxisAnnotationBackground, Brush xAxisAnnotationTextColor, Brush xAxisAnnotationOutline,
		Thickness xAxisAnnotationPadding, double xAxisAnnotationStrokeThickness,
		Brush yAxisAnnotationBackground, Brush yAxisAnnotationTextColor, Brush yAxisAnnotationOutline,
		Thickness yAxisAnnotationPadding, double yAxisAnnotationStrokeThickness,
		bool showXAnnotation, bool showYAnnotation)
		{
			var axes = series.GetAxes();
			Axis xAxis = null, yAxis = null;
			for (int i = 0; i < axes.Length; i++)
				if (axes[i].IsVertical)
					yAxis = axes[i];
				else
					xAxis = axes[i];
			if (xAxis != null && yAxis != null)
			{
				ScalerParams sp = new ScalerParams(
					seriesViewer.ActualWindowRect,
					xAxis.ViewportRect,
					xAxis.IsInverted);
				sp.EffectiveViewportRect = effectiveViewportRect;
				ScalerParams spy = new ScalerParams(
					seriesViewer.ActualWindowRect,
					yAxis.ViewportRect,
					yAxis.IsInverted);
				spy.EffectiveViewportRect = effectiveViewportRect;
				double intersectionX = pos.X;
				double xValue = xAxis.GetUnscaledValue(intersectionX, sp);
				double yValue = yAxis.GetUnscaledValue(pos.Y, spy);
				Color darkColor = Color.FromArgb(0xFF, 0x66, 0x66, 0x66);
				Color lightColor = Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF);

				f.XAxisValues.Add(xValue);
				f.YAxisValues.Add(yValue);
				f.XAxisValuePositions.Add(xValue);
				f.YAxisValuePositions.Add(yValue);

				if (xAxisAnnotationBackground != null)
					f.XAxisAnnotationBackgrounds.Add(xAxisAnnotationBackground);
				else
					f.XAxisAnnotationBackgrounds.Add(seriesBrush);
				if (yAxisAnnotationBackground != null)
					f.YAxisAnnotationBackgrounds.Add(yAxisAnnotationBackground);
				else
					f.YAxisAnnotationBackgrounds.Add(seriesBrush);

				if (xAxisAnnotationTextColor != null)
					f.XAxisAnnotationTextColors.Add(xAxisAnnotationTextColor);
				else
					f.XAxisAnnotationTextColors.Add(
						GetContrasting(f.XAxisAnnotationBackgrounds[f.XAxisAnnotationBackgrounds.Count - 1],
										darkColor, lightColor));
				if (yAxisAnnotationTextColor != null)
					f.YAxisAnnotationTextColors.Add(yAxisAnnotationTextColor);
				else
					f.YAxisAnnotationTextColors.Add(
						GetContrasting(f.YAxisAnnotationBackgrounds[f.YAxisAnnotationBackgrounds.Count - 1],
										darkColor, lightColor));
				f.XAxisAnnotationPaddingsLeft.Add(xAxisAnnotationPadding.Left);
				f.XAxisAnnotationPaddingsTop.Add(xAxisAnnotationPadding.Top);
				f.XAxisAnnotationPaddingsRight.Add(xAxisAnnotationPadding.Right);
				f.XAxisAnnotationPaddingsBottom.Add(xAxisAnnotationPadding.Bottom);
				f.YAxisAnnotationPaddingsLeft.Add(yAxisAnnotationPadding.Left);
				f.YAxisAnnotationPaddingsTop.Add(yAxisAnnotationPadding.Top);
				f.YAxisAnnotationPaddingsRight.Add(yAxisAnnotationPadding.Right);
				f.YAxisAnnotationPaddingsBottom.Add(yAxisAnnotationPadding.Bottom);
				f.XAxisAnnotationStrokeThicknesses.Add(xAxisAnnotationStrokeThickness);
				f.YAxisAnnotationStrokeThicknesses.Add(yAxisAnnotationStrokeThickness);

				if (xAxisAnnotationOutline != null)
					f.XAxisAnnotationOutlines.Add(xAxisAnnotationOutline);
				else
					f.XAxisAnnotationOutlines.Add(null);
				if (yAxisAnnotationOutline != null)
					f.YAxisAnnotationOutlines.Add(yAxisAnnotationOutline);
				else
					f.YAxisAnnotationOutlines.Add(null);

				if (showYAnnotation)
					f.YAxes.Add(yAxis);
				else
					f.YAxes.Add(null);

				if (showXAnnotation)
					f.XAxes.Add(xAxis);
				else
					f.XAxes.Add(null);
			}
		}

		public static void Clear(AxisAnnotationFrame f)
		{
			f.XAxes.Clear();
			f.YAxes.Clear();
			f.XAxisValues.Clear();
			f.YAxisValues.Clear();
			f.XAxisValuePositions.Clear();
			f.YAxisValuePositions.Clear();
			f.XAxisAnnotationBackgrounds.Clear();
			f.XAxisAnnotationOutlines.Clear();
			f.XAxisAnnotationPaddingsLeft.Clear();
			f.XAxisAnnotationPaddingsTop.Clear();
			f.XAxisAnnotationPaddingsRight.Clear();
			f.XAxisAnnotationPaddingsBottom.Clear();
			f.XAxisAnnotationStrokeThicknesses.Clear();
			f.XAxisAnnotationTextColors.Clear();
			f.YAxisAnnotationBackgrounds.Clear();
			f.YAxisAnnotationOutlines.Clear();
			f.YAxisAnnotationPaddingsLeft.Clear();
			f.YAxisAnnotationPaddingsTop.Clear();
			f.YAxisAnnotationPaddingsRight.Clear();
			f.YAxisAnnotationPaddingsBottom.Clear();
			f.YAxisAnnotationStrokeThicknesses.Clear();
			f.YAxisAnnotationTextColors.Clear();
		}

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
			double contrastDark = (backgroundHSL[3] + 0.05) / (darkHSL[3] + 0.05);
			double contrastLight = (lightHSL[3] + 0.05) / (backgroundHSL[3] + 0.05);
			if (contrastDark > contrastLight)
				return new Brush() { Color = darkColor };
			else
				return new Brush() { Color = lightColor };
		}

		private static double ApplyPrecision(double val, Axis axis, int fixedPrecision)
		{
			if (!axis.IsNumeric)
				return val;

			int actualPrecision = 0;
			if (fixedPrecision >= 0)
				actualPrecision = fixedPrecision;
			else
			{
				int log = (int)Math.Max(-Math.Floor(Math.Log10(axis.ResolveActualInterval())), 0);
				actualPrecision = log + 1;
			}

			return Math.Round(val, actualPrecision);
		}

		public static void UpdateAnnoations(object owner, AxisAnnotationFrame frame, bool modified,
			Dictionary<Axis, Infragistics.Portable.Pool<AxisAnnotation>> annotationPools,
			List<Axis> currentAxes, bool forceAxisUpdate, int xFixedPrecision, int yFixedPrecision,
			AxisFormatLabelHandler xAxisFormat, AxisFormatLabelHandler yAxisFormat)
		{
			List<Axis> modifiedAxes = new List<Axis>();
			HashSet<Axis> modifiedAxesSet = new HashSet<Axis>();
			Dictionary<Axis, int> currentIndices = new Dictionary<Axis, int>();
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
					if (!annotationPools.ContainsKey(xAxis))
					{
						pool = new Infragistics.Portable.Pool<AxisAnnotation>();
						pool.Create = () =>
							{
								AxisAnnotation aa = new AxisAnnotation();
								return aa;
							};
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

					AxisAnnotation t = pool[currentIndices[xAxis]];
					currentIndices[xAxis]++;

					t.CheckDirty = false;
					t.Value = frame.XAxisValuePositions[i];
					double value = frame.XAxisValues[i];
					if (xAxisFormat != null)
					{
						string formattedValue = xAxisFormat(value);
						t.Text = formattedValue;
					}
					else
					{
						value = AxisAnnotationFrameManager.ApplyPrecision(value, xAxis, xFixedPrecision);
						t.Text = xAxis.GetValueLabel(value);
					}
					t.TextColor = frame.XAxisAnnotationTextColors[i];
					t.Background = frame.XAxisAnnotationBackgrounds[i];
					t.BackgroundPadding = new Thickness(
						frame.XAxisAnnotationPaddingsLeft[i],
						frame.XAxisAnnotationPaddingsTop[i],
						frame.XAxisAnnotationPaddingsRight[i],
						frame.XAxisAnnotationPaddingsBottom[i]);
					t.Outline = frame.XAxisAnnotationOutlines[i];
					t.StrokeThickness = frame.XAxisAnnotationStrokeThicknesses[i];
					if (t.CheckDirty)
					{
						t.CheckDirty = false;
						modified = true;
					}
				}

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
						pool.Create = () =>
						{
							AxisAnnotation aa = new AxisAnnotation();
							return aa;
						};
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

					AxisAnnotation t = pool[currentIndices[yAxis]];
					currentIndices[yAxis]++;

					t.CheckDirty = false;
					double value = frame.YAxisValues[i];
					t.Value = frame.YAxisValuePositions[i];
					if (yAxisFormat != null)
					{
						string formattedValue = yAxisFormat(value);
						t.Text = formattedValue;
					}
					else
					{
						value = AxisAnnotationFrameManager.ApplyPrecision(value, yAxis, yFixedPrecision);
						t.Text = yAxis.GetValueLabel(value);
					}
					t.TextColor = frame.YAxisAnnotationTextColors[i];
					t.Background = frame.YAxisAnnotationBackgrounds[i];
					t.BackgroundPadding = new Thickness(
						frame.YAxisAnnotationPaddingsLeft[i],
						frame.YAxisAnnotationPaddingsTop[i],
						frame.YAxisAnnotationPaddingsRight[i],
						frame.YAxisAnnotationPaddingsBottom[i]);
					t.Outline = frame.YAxisAnnotationOutlines[i];
					t.StrokeThickness = frame.YAxisAnnotationStrokeThicknesses[i];
					if (t.CheckDirty)
					{
						t.CheckDirty = false;
						modified = true;
					}
				}
			}

			for (int i = 0; i < modifiedAxes.Count; i++)
				if (annotationPools.ContainsKey(modifiedAxes[i]))
					annotationPools[modifiedAxes[i]].Count = currentIndices[modifiedAxes[i]];

			for (int i = currentAxes.Count - 1; i >= 0; i--)
				if (!modifiedAxesSet.Contains(currentAxes[i]))
				{
					modified = true;
					Infragistics.Portable.Pool<AxisAnnotation> p = annotationPools[currentAxes[i]];
					p.Count = 0;
					p.Activate = null;
					p.Create = null;
					p.Destroy = null;
					p.Disactivate = null;
					annotationPools.Remove(currentAxes[i]);
					currentAxes.RemoveAt(i);
				}

			if (modified && forceAxisUpdate)
			{
				for (int i = 0; i < modifiedAxes.Count; i++)
				{
					Axis ax = modifiedAxes[i];
					if (ax.ContentInfo.IsDirty)
					{
						ax.DoRenderAxis(true);
						ax.ContentInfo.IsDirty = false;
					}
				}
			}
		}
	}
}
