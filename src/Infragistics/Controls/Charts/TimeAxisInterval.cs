/*
 * Describes one tick spacing for a time axis: a numeric step (Interval) in a unit (IntervalType),
 * tied to a span of time (Range). Each setter raises a notification only when the value really
 * changes, and it goes through OnPropertyUpdated, which runs the overridable hook before
 * PropertyChanged. NextTime moves a time forward by one small step and rounds it down to a
 * boundary of its unit. AddTo moves a time forward by Interval units and stops at
 * DateTime.MaxValue instead of going past it.
 */
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents an interval of time which is used to customize the intervals of the the <see cref="XamTimeAxis"/>.
	/// </summary>
	[Widget]
	[WFWidget]
	[TSWidget]
	[XamWrapper]
#pragma warning disable 1591 //NOT exposed
	internal class TimeAxisInterval : IWidgetInternalObject, INotifyPropertyChanged
	{		
		#region Properties
		#region Range

		private const string RangePropertyName = "Range";
		private TimeSpan _Range = TimeSpan.Zero;

		/// <summary>
		/// Represents the duration of time that this interval is to be applied to. 
		/// </summary>
		public TimeSpan Range
		{
			get { return _Range; }
			set
			{
				TimeSpan oldValue = Range;
				// Assigning the value it already has raises no notification; for Interval, a NaN
				// never equals itself, so assigning NaN always notifies.
				if (value != oldValue)
				{
					_Range = value;
					OnPropertyUpdated(RangePropertyName, oldValue, this.Range);
				}
			}
		}



		#endregion // Range

		#region Interval
		private const string IntervalPropertyName = "Interval";
		private double _Interval;



		/// <summary>
		/// Gets or sets the interval value for how far the tick marks are from one another.
		/// </summary>
		public double Interval
		{
			get { return _Interval; }
			set
			{
				double oldValue = Interval;
				if (value !=  oldValue)
				{
					_Interval = value;
					OnPropertyUpdated(IntervalPropertyName, oldValue, this.Interval);
				}
			}
		}


		
		#endregion // Interval

		#region IntervalType
		private const string IntervalTypePropertyName = "IntervalType";
		private TimeAxisIntervalType _IntervalType;


		/// <summary>
		/// Gets or sets the interval type for this TimeAxisInterval instance.
		/// </summary>
		public TimeAxisIntervalType IntervalType
		{
			get { return _IntervalType; }
			set
			{
				TimeAxisIntervalType oldValue = IntervalType;
				if (value != oldValue)
				{
					_IntervalType = value;
					OnPropertyUpdated(IntervalTypePropertyName, oldValue, this.IntervalType);
				}
			}
		}


		#endregion // IntervalType
		#endregion // Properties

		/// <summary>
		/// Steps forward one unit finer than or equal to IntervalType, then rebuilds the DateTime
		/// so that smaller parts are zeroed; the rebuilt value has DateTimeKind.Unspecified
		/// whatever start's Kind was. Example for Milliseconds: 10:00:00.1234567 becomes
		/// 10:00:00.1244567, then 10:00:00.124.
		/// </summary>
		internal DateTime NextTime(DateTime start)
		{
			switch(this.IntervalType)
			{
				case TimeAxisIntervalType.Ticks :
					// The Ticks case adds 0.0001 seconds and keeps the result as it is, without
					// rebuilding.
					return start.AddSeconds(0.0001);
				case TimeAxisIntervalType.Milliseconds :
					var next=start.AddSeconds(0.001);
					return new DateTime(next.Year, next.Month, next.Day, next.Hour, next.Minute, next.Second, next.Millisecond);
				case TimeAxisIntervalType.Seconds :
					next = start.AddSeconds(1);
					return new DateTime(next.Year, next.Month, next.Day, next.Hour, next.Minute, next.Second);
				case TimeAxisIntervalType.Minutes:
					next = start.AddMinutes(1);
					return new DateTime(next.Year, next.Month, next.Day, next.Hour, next.Minute, 0);
				// Hours and Days share an hourly step, so 10:45:30 gives 11:00:00.
				case TimeAxisIntervalType.Hours:
				case TimeAxisIntervalType.Days:
					next = start.AddHours(1);
					return new DateTime(next.Year, next.Month, next.Day, next.Hour, 0, 0);
				// Weeks, Months and Years step to the next midnight, so 10:45 on one day gives
				// 00:00 on the next.
				case TimeAxisIntervalType.Weeks:
				case TimeAxisIntervalType.Months:
				case TimeAxisIntervalType.Years:
					next = start.AddDays(1);
					return new DateTime(next.Year, next.Month, next.Day);
				// An unlisted IntervalType returns start unchanged.
				default :
					return start;
			}
		}
		/// <summary>
		/// Advances start by Interval units of IntervalType. If the step does not fit strictly
		/// inside the time left before DateTime.MaxValue, it returns MaxValue instead, so the Add
		/// call never overflows.
		/// </summary>
		internal DateTime AddTo(DateTime start)
		{
			var remaining = DateTime.MaxValue - start;

			switch(this.IntervalType)
			{
				case TimeAxisIntervalType.Ticks :
					if (remaining > TimeSpan.FromTicks((int) Interval))
						return start.AddTicks((long)Interval);
					return DateTime.MaxValue;
				case TimeAxisIntervalType.Milliseconds :
					if (remaining > TimeSpan.FromMilliseconds(Interval))
						return start.AddSeconds(Interval / 1000d);
					return DateTime.MaxValue;
				case TimeAxisIntervalType.Seconds :
					if (remaining > TimeSpan.FromSeconds(Interval))
						return start.AddSeconds(Interval);
					return DateTime.MaxValue;
				case TimeAxisIntervalType.Minutes:
					if (remaining > TimeSpan.FromMinutes(Interval))
						return start.AddMinutes(Interval);
					return DateTime.MaxValue;
				case TimeAxisIntervalType.Hours :
					if (remaining > TimeSpan.FromHours(Interval))
						return start.AddHours(Interval);
					return DateTime.MaxValue;
				case TimeAxisIntervalType.Days :
					if (remaining > TimeSpan.FromDays(Interval))
						return start.AddDays(Interval);
					return DateTime.MaxValue;
				case TimeAxisIntervalType.Weeks :
					if (remaining > TimeSpan.FromDays(7*Interval))
						return start.AddDays(Interval*7d);
					return DateTime.MaxValue;
				// The guard uses 31 days per month and, below, 365 days per year, with Interval
				// cut to a whole number. For example, Interval 3.7 with Months checks against 93
				// days and then calls AddMonths(3).
				case TimeAxisIntervalType.Months:
					if (remaining > TimeSpan.FromDays(31*(int)Interval))
						return start.AddMonths((int)Interval);
					return DateTime.MaxValue;
				case TimeAxisIntervalType.Years :
					if (remaining > TimeSpan.FromDays(365*(int)Interval))
						return start.AddYears((int)Interval);
					return DateTime.MaxValue;
				default :
					return start;
			}
		}

		/// <summary>
		/// The hook runs before PropertyChanged, so a subclass has handled the change by the time
		/// listeners hear of it.
		/// </summary>
		private void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			PropertyUpdateOverride(propertyName, oldValue, newValue);
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Empty by default, so without an override only PropertyChanged reacts to an update.
		/// </summary>
		protected virtual void PropertyUpdateOverride(string propertyName, object oldValue, object newValue)
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		// Internal Object
		internal Infragistics.Win.DataVisualization.TimeAxisInterval ExternalObject;
		internal virtual Infragistics.Win.DataVisualization.TimeAxisInterval CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TimeAxisInterval(this);
		}
		/// <summary>
		/// While ExternalObject is null, each read makes a new wrapper around this instance and
		/// does not store it.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? CreateExternalObject(); } }

	}
#pragma warning restore 1591
}
