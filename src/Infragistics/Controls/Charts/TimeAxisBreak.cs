using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a time range in which axis values are displayed with a given interval.
	/// </summary>
	[Widget]
	[WFWidget]
	[TSWidget]
	[XamWrapper]
#pragma warning disable 1591 //NOT exposed
	internal class TimeAxisBreak : IWidgetInternalObject, INotifyPropertyChanged
	{
		#region Properties

		#region Start
		private const string StartPropertyName = "Start";
		private DateTime _Start;
		
		/// <summary>
		/// Gets or sets the start of the time range for the break.
		/// </summary>
		public DateTime Start
		{
			get { return _Start; }
			set
			{
				DateTime oldValue = Start;
				// Assigning the current value raises nothing. Only a real change reaches the
				// override hook and PropertyChanged.
				if (value != oldValue)
				{
					_Start = value;
					OnPropertyUpdated(StartPropertyName, oldValue, this.Start);
				}
			}
		}
		#endregion // Start

		#region End
		private const string EndPropertyName = "End";
		private DateTime _End;


		/// <summary>
		/// Gets or sets the end of the time range for the break.
		/// </summary>
		public DateTime End
		{
			get { return _End; }
			set
			{
				DateTime oldValue = End;
				if (value != oldValue)
				{
					_End = value;
					OnPropertyUpdated(EndPropertyName, oldValue, this.End);
				}
			}
		}


		#endregion // End

		#region Interval
		private const string IntervalPropertyName = "Interval";
		private TimeSpan _Interval = TimeSpan.Zero;

		/// <summary>
		/// Represents the time between axis labels.
		/// </summary>
		public TimeSpan Interval
		{
			get { return _Interval; }
			set
			{
				TimeSpan oldValue = Interval;
				if (value != oldValue)
				{
					_Interval = value;
					OnPropertyUpdated(IntervalPropertyName, oldValue, this.Interval);
				}
			}
		}
		#endregion
		#endregion // Properties

		/// <summary>
		/// The override hook runs before PropertyChanged, so a subclass reacts to the new value
		/// before any listener does. Both see the field already updated.
		/// </summary>
		private void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			PropertyUpdateOverride(propertyName, oldValue, newValue);
			// The event is null while nobody has subscribed, so raising it unguarded would throw.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Hook for subclasses. It gets the boxed old and new values, which
		/// PropertyChangedEventArgs does not carry.
		/// </summary>
		protected virtual void PropertyUpdateOverride(string propertyName, object oldValue, object newValue)
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		// Internal Object
		internal Infragistics.Win.DataVisualization.TimeAxisBreak ExternalObject;
		internal virtual Infragistics.Win.DataVisualization.TimeAxisBreak CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TimeAxisBreak(this);
		}
		/// <summary>
		/// Falls back to CreateExternalObject when ExternalObject has not been set.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? CreateExternalObject(); } }

	}
#pragma warning restore 1591
}
