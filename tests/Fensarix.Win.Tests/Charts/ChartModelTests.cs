/*
 * Checks the chart's model objects on their own, without a view. It tests how a time-axis interval
 * steps a date, and that settings objects and callout annotations raise PropertyChanged only when
 * a value really changes. It also checks that collections raise CollectionResetting before they
 * empty, and that each model object hands out one external wrapper that points back at it.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Xunit;

namespace Fensarix.Win.Tests.Charts
{
	public class ChartModelTests
	{
		[Fact]
		public void TimeAxisIntervalStepsADateByItsIntervalType()
		{
			TimeAxisInterval interval = new TimeAxisInterval { Interval = 2, IntervalType = TimeAxisIntervalType.Days };
			DateTime start = new DateTime(2026, 1, 31, 10, 30, 0);

			// With 2 days, AddTo adds both days and keeps the time of day. NextTime is a separate
			// step whose result for each interval type is fixed by the asserts.
			Assert.Equal(new DateTime(2026, 2, 2, 10, 30, 0), interval.AddTo(start));
			Assert.Equal(new DateTime(2026, 1, 31, 11, 0, 0), interval.NextTime(start));

			interval.IntervalType = TimeAxisIntervalType.Months;
			Assert.Equal(new DateTime(2026, 3, 31, 10, 30, 0), interval.AddTo(start));
			Assert.Equal(new DateTime(2026, 2, 1), interval.NextTime(start));
			// Ten days before the largest date plus two months would overflow, so AddTo answers
			// DateTime.MaxValue rather than throwing.
			Assert.Equal(DateTime.MaxValue, interval.AddTo(DateTime.MaxValue.AddDays(-10)));

			interval.IntervalType = TimeAxisIntervalType.Ticks;
			Assert.Equal(start.AddTicks(2), interval.AddTo(start));
		}

		[Fact]
		public void TimeAxisSettingsRaisePropertyChangedOnlyForARealChange()
		{
			TimeAxisBreak axisBreak = new TimeAxisBreak();
			TimeAxisLabelFormat format = new TimeAxisLabelFormat();
			List<string> changed = new List<string>();
			axisBreak.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			format.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			// The second assignment of each equal value must raise nothing, so each name appears
			// once in the list.
			axisBreak.Interval = TimeSpan.FromHours(1);
			axisBreak.Interval = TimeSpan.FromHours(1);
			format.Format = "HH:mm";
			format.Format = "HH:mm";

			Assert.Equal(new[] { "Interval", "Format" }, changed);
		}

		[Fact]
		public void CalloutAnnotationKeepsItsDefaultsAndMarksARealChange()
		{
			CalloutAnnotation callout = new CalloutAnnotation();
			List<string> changed = new List<string>();
			callout.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			Assert.Equal(0d, callout.XValue);
			Assert.Null(callout.Text);
			Assert.True(double.IsNaN(callout.BackgroundPaddingLeft));
			Assert.False(callout.CheckDirty);

			callout.Text = "Peak";
			callout.Text = "Peak";
			// Assigning 0 equals XValue's default, so only the Text change is recorded, and that
			// is enough to make CheckDirty true.
			callout.XValue = 0d;
			Assert.Equal(new[] { "Text" }, changed);
			Assert.True(callout.CheckDirty);

			// The Thickness spreads into the four BackgroundPadding sides in left, top, right,
			// bottom order.
			callout.BackgroundPadding = new Thickness(1, 2, 3, 4);
			Assert.Equal(new[] { 1d, 2d, 3d, 4d }, new[] { callout.BackgroundPaddingLeft, callout.BackgroundPaddingTop, callout.BackgroundPaddingRight, callout.BackgroundPaddingBottom });
			Assert.Equal(4, callout.BackgroundPadding.Bottom);
		}

		[Fact]
		public void CollectionsRaiseCollectionResettingWhileTheirItemsAreStillThere()
		{
			CalloutAnnotationCollection callouts = new CalloutAnnotationCollection { new CalloutAnnotation(), new CalloutAnnotation() };
			SeriesCollection series = new SeriesCollection { new Series() };
			List<int> countsSeen = new List<int>();
			// Each handler records Count when the event fires; seeing 2 and 1 shows it fires
			// before the items are removed.
			callouts.CollectionResetting += (sender, e) => countsSeen.Add(callouts.Count);
			series.CollectionResetting += (sender, e) => countsSeen.Add(series.Count);

			callouts.Clear();
			series.Clear();

			Assert.Equal(new[] { 2, 1 }, countsSeen);
			Assert.Empty(callouts);
		}

		[Fact]
		public void ModelObjectsHandOutTheSameWrapperEveryTime()
		{
			CalloutAnnotation callout = new CalloutAnnotation();
			TimeAxisInterval interval = new TimeAxisInterval();

			// ExternalObject must be the Win wrapper type and the same instance on each read, and
			// the wrapper must point back through IWidgetExternalObject.
			object wrapper = ((IWidgetInternalObject)callout).ExternalObject;

			Assert.IsType<Infragistics.Win.DataVisualization.CalloutAnnotation>(wrapper);
			Assert.Same(wrapper, ((IWidgetInternalObject)callout).ExternalObject);
			Assert.Same(callout, ((IWidgetExternalObject)wrapper).InternalObject);
			Assert.Same(((IWidgetInternalObject)interval).ExternalObject, ((IWidgetInternalObject)interval).ExternalObject);
		}
	}
}
