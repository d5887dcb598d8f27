namespace Infragistics.Portable.Components
{
	/// <summary>The default value of a DependencyProperty and the callback that runs when its value changes.</summary>
	public class PropertyMetadata
	{
		#region Constructor

		/// <summary>Creates metadata with a default value and a changed callback.</summary>
		public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
		{
			this.DefaultValue = defaultValue;
			this.PropertyChangedCallback = propertyChangedCallback;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>The value a property has until it is set.</summary>
		public object DefaultValue { get; private set; }

		/// <summary>Runs when the property's value really changes.</summary>
		public PropertyChangedCallback PropertyChangedCallback { get; private set; }

		#endregion // Properties
	}
}
