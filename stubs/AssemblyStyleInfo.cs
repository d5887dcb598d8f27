// Stand-in for the application-styling framework's AssemblyStyleInfo, the base of the class that each styled
// assembly provides to the Style Library Manager tool; the real one is part of that framework, which this
// library does not rebuild.

namespace Infragistics.Win.AppStyling
{
	/// <summary>Stand-in for what a styled assembly tells the style tools about itself.</summary>
	public abstract class AssemblyStyleInfo
	{
		/// <summary>The definitions of all the roles the assembly exposes.</summary>
		public abstract UIRoleDefinition[] GetRoles();

		/// <summary>The definitions of the components the assembly exposes.</summary>
		public abstract Definitions.ComponentRoleDefinition[] GetComponents();
	}
}
