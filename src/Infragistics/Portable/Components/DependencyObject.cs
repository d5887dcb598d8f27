using System.Collections.Generic;

namespace Infragistics.Portable.Components
{
	/// <summary>An object whose properties keep their values by DependencyProperty, with the property's default until set.</summary>
	public class DependencyObject
	{
		#region Members

		private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();

		#endregion // Members

		#region Methods

		/// <summary>Returns the value of a property: the one set, or the default of its metadata.</summary>
		public object GetValue(DependencyProperty property)
		{
			object value;
			return this._values.TryGetValue(property, out value) ? value : property.Metadata.DefaultValue;
		}

		/// <summary>Sets the value of a property; when it really changes, runs the property's changed callback.</summary>
		public void SetValue(DependencyProperty property, object value)
		{
			object oldValue = this.GetValue(property);
			this._values[property] = value;
			if (!object.Equals(oldValue, value) && property.Metadata.PropertyChangedCallback != null)
			{
				property.Metadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs(oldValue, value));
			}
		}

		#endregion // Methods
	}
}
