using System;

namespace Infragistics.Portable.Components
{
	/// <summary>A property whose values a DependencyObject keeps, with its default and changed callback.</summary>
	public class DependencyProperty
	{
		#region Constructor

		private DependencyProperty(PropertyMetadata metadata)
		{
			this.Metadata = metadata;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>The property's default value and changed callback.</summary>
		internal PropertyMetadata Metadata { get; private set; }

		#endregion // Properties

		#region Register

		/// <summary>Registers a property of an owner type.</summary>
		public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
		{
			return new DependencyProperty(metadata);
		}

		#endregion // Register
	}
}
