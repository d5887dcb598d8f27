namespace Infragistics.Portable.Components
{
	/// <summary>The old and new value of a DependencyProperty that changed.</summary>
	public class DependencyPropertyChangedEventArgs
	{
		#region Constructor

		/// <summary>Creates the arguments.</summary>
		public DependencyPropertyChangedEventArgs(object oldValue, object newValue)
		{
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>The value before the change.</summary>
		public object OldValue { get; private set; }

		/// <summary>The value after the change.</summary>
		public object NewValue { get; private set; }

		#endregion // Properties
	}
}
