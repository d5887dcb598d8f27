// Stand-in for the application-styling framework's UIRoleDefinition, which describes a role that can be styled;
// the real one is part of that framework. Here only its name.

namespace Infragistics.Win.AppStyling
{
	/// <summary>Stand-in for the definition of a styled role.</summary>
	public class UIRoleDefinition
	{
		public UIRoleDefinition(string name)
		{
			this.Name = name;
		}

		/// <summary>The role's name.</summary>
		public string Name { get; private set; }
	}
}
