// Stand-in for the application-styling framework's ComponentRoleDefinition, which describes a styled component
// for the style tools; the real one is part of that framework. Here only what the tab control's assembly sets.

using System;

namespace Infragistics.Win.AppStyling.Definitions
{
	/// <summary>Stand-in for the definition of a styled component.</summary>
	public class ComponentRoleDefinition
	{
		public ComponentRoleDefinition(string name, string componentType)
		{
			this.Name = name;
			this.ComponentType = componentType;
		}

		/// <summary>The component's name.</summary>
		public string Name { get; private set; }

		/// <summary>The full name of the component's type.</summary>
		public string ComponentType { get; private set; }

		public Type EditorType { get; set; }

		public string[] RelatedRoles { get; set; }

		public string[] CustomProperties { get; set; }

		public bool UsesScrollbars { get; set; }

		public bool UsesToolTips { get; set; }

		public string[] SupportedProperties { get; set; }

		public string[] SharedObjects { get; set; }
	}
}
