using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a time span with a specific label format.
	/// </summary>
	[Widget]
	[WFWidget]
	[TSWidget]
	[XamWrapper]
#pragma warning disable 1591 //NOT exposed
	internal class TimeAxisLabelFormat : IWidgetInternalObject, INotifyPropertyChanged
	{		
		#region Properties
		#region Range
		private const string RangePropertyName = "Range";
		/// <summary>
		/// Defaults to zero, so an untouched instance has an empty range.
		/// </summary>
		private TimeSpan _Range = TimeSpan.Zero;


		/// <summary>
		/// Represents the time span used for the axis labels in this TimeAxisLabelFormat instance.
		/// </summary>
		public TimeSpan Range
		{
			get { return _Range; }
			set
			{
				TimeSpan oldValue = Range;
				if (value != oldValue)
				{
					_Range = value;
					OnPropertyUpdated(RangePropertyName, oldValue, this.Range);
				}
			}
		}

		#endregion // Range

		#region Format

		private const string FormatPropertyName = "Format";
		private string _Format;
        

		/// <summary>
		/// Gets or sets the string format used to display the axis labels in this TimeAxisLabelFormat instance.
		/// </summary>
		public string Format
		{
			get { return _Format; }
			set
			{
				string oldValue = Format;
				// String inequality compares contents, so setting equal text, or null over null,
				// raises nothing.
				if (value != oldValue)
				{
					_Format = value;
					OnPropertyUpdated(FormatPropertyName, oldValue, this.Format);
				}
			}
		}


		#endregion // Format
		#endregion // Properties

		/// <summary>
		/// The override hook runs before PropertyChanged, so a subclass reacts first. Listeners are
		/// only told the property name.
		/// </summary>
		private void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			PropertyUpdateOverride(propertyName, oldValue, newValue);
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		protected virtual void PropertyUpdateOverride(string propertyName, object oldValue, object newValue)
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		// Internal Object
		internal Infragistics.Win.DataVisualization.TimeAxisLabelFormat ExternalObject;
		internal virtual Infragistics.Win.DataVisualization.TimeAxisLabelFormat CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TimeAxisLabelFormat(this);
		}
		/// <summary>
		/// Uses ExternalObject when set, otherwise a wrapper from CreateExternalObject.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? CreateExternalObject(); } }

	}
#pragma warning restore 1591
}
