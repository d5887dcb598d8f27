using System;
using System.Collections;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Definitions;

namespace Infragistics.Win.UltraWinTabControl
{
	/// <summary>
	/// An AssemblyStyleInfo implementation that is used by the Style Library Manager tool to
	/// access information about the Ultra WinTabControl assembly.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This information can be used to provide a list of UI elements contained in the assembly
	/// without actually instantiating the individual objects and is primarily a static list of
	/// the available roles in the assembly.
	/// </para>
	/// <para class="body">
	/// Every assembly that provides controls supporting the ApplicationStyling infrastucture
	/// (i.e. styling via <see cref="StyleSet"/> and <see cref="StyleSetCollection"/>) must
	/// provide a class derived from AssemblyStyleInfo. This class must be decorated with a
	/// RoleAssemblyStyleInfo attribute.
	/// </para>
	/// <para class="body">
	/// NOTE: This class is a COM visible class and as such we are using a string instead of a
	/// native Type since System.Type objects cannot be passed back in a COM environment (they
	/// are serialized back as a System.RuntimeType which is useless to COM).
	/// </para>
	/// </remarks>
	public class WinTabAssemblyStyleInfo : AssemblyStyleInfo
	{
		/// <summary>
		/// An array of UIRoleDefinition instances that describe ALL the roles exposed
		/// by the WinTabControl.
		/// </summary>
		/// <returns></returns>
		public override UIRoleDefinition[] GetRoles()
		{
			// All yields every role, while GetComponents builds one definition per single flag.
			return StyleUtils.GetRoleDefinitions(StyleUtils.ComponentType.All);
		}

		/// <summary>
		/// Creates a Component Role for the specified ComponentType
		/// </summary>
		/// <param name="componentType"></param>
		/// <returns></returns>
		private AppStyling.Definitions.ComponentRoleDefinition CreateComponentRoleDef(StyleUtils.ComponentType componentType)
		{
			AppStyling.Definitions.ComponentRoleDefinition roleDef = new AppStyling.Definitions.ComponentRoleDefinition(
				StyleUtils.GetComponentName(componentType),
				StyleUtils.GetComponentType(componentType));

			// EditorType is assigned only when a type is found, so a null result leaves the
			// definition's default editor unchanged.
			Type editor = StyleUtils.GetComponentEditorType(componentType);
			if (null != editor)
				roleDef.EditorType = editor;

			roleDef.RelatedRoles = StyleUtils.GetRoleNames(componentType);
			roleDef.CustomProperties = StyleUtils.GetCustomProperties(componentType);
			roleDef.UsesScrollbars = StyleUtils.UseScrollbars(componentType);
			roleDef.UsesToolTips    = StyleUtils.UseToolTips(componentType);
			roleDef.SupportedProperties = StyleUtils.GetSupportedProperties(componentType);
			roleDef.SharedObjects = StyleUtils.GetSharedObjects( componentType );
			return roleDef;
		}

		/// <summary>
		/// An array of UIRoleDefinition instances that describe all of the componentss exposed
		/// by the WinTabControl.
		/// </summary>
		/// <returns></returns>
		public override AppStyling.Definitions.ComponentRoleDefinition[] GetComponents()
		{
			ArrayList compRoleDefs = new ArrayList();
			// Component types are bit flags, so shifting visits 1 then 2 and stops at 4; a new
			// flag value needs a higher bound.
			for (int i = 1; i <= 2; i <<= 1)
			{
				compRoleDefs.Add(this.CreateComponentRoleDef((StyleUtils.ComponentType)i));
			}

			// Passing the element type makes ToArray build a typed array; the untyped overload
			// returns object[] and this cast would throw.
			return (AppStyling.Definitions.ComponentRoleDefinition[])compRoleDefs.ToArray(typeof(AppStyling.Definitions.ComponentRoleDefinition));
		}
	}
}
