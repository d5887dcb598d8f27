using System;
using System.Collections.Generic;
using Infragistics.Win.AppStyling;

namespace Infragistics.Win.UltraWinTabControl
{
	/// <summary>
	/// The styling information of the tab controls: their components and the roles they expose.
	/// </summary>
	internal static class StyleUtils
	{
		#region ComponentType

		/// <summary>The tab controls that can be styled.</summary>
		[Flags]
		internal enum ComponentType
		{
			/// <summary>The tab control, which shows a page for each tab.</summary>
			UltraTabControl = 1,

			/// <summary>The tab strip, which shows one page for all its tabs.</summary>
			UltraTabStripControl = 2,

			/// <summary>Both tab controls.</summary>
			All = UltraTabControl | UltraTabStripControl
		}

		#endregion // ComponentType

		#region Components

		/// <summary>The name of a component, which is also the name of its role.</summary>
		internal static string GetComponentName(ComponentType componentType)
		{
			// Meant for single members. ToString gives "All" for the combined value, which is not
			// a role name, and "0" for no flags.
			return componentType.ToString();
		}

		/// <summary>The full name of a component's type.</summary>
		internal static string GetComponentType(ComponentType componentType)
		{
			// For example, UltraTabControl gives
			// "Infragistics.Win.UltraWinTabControl.UltraTabControl". This relies on the controls
			// sharing this class's namespace, so moving StyleUtils changes every result.
			return typeof(StyleUtils).Namespace + "." + GetComponentName(componentType);
		}

		/// <summary>The type of a component's style editor; the tab controls have none of their own.</summary>
		internal static Type GetComponentEditorType(ComponentType componentType)
		{
			return null;
		}

		/// <summary>The custom properties of a component; the tab controls have none.</summary>
		internal static string[] GetCustomProperties(ComponentType componentType)
		{
			return new string[0];
		}

		/// <summary>The properties a component supports beyond its roles'; the tab controls have none.</summary>
		internal static string[] GetSupportedProperties(ComponentType componentType)
		{
			return new string[0];
		}

		/// <summary>The objects a component shares with other components; the tab controls share none.</summary>
		internal static string[] GetSharedObjects(ComponentType componentType)
		{
			return new string[0];
		}

		/// <summary>Whether a component shows styled scrollbars.</summary>
		internal static bool UseScrollbars(ComponentType componentType)
		{
			return false;
		}

		/// <summary>Whether a component shows styled tooltips.</summary>
		internal static bool UseToolTips(ComponentType componentType)
		{
			return false;
		}

		#endregion // Components

		#region Roles

		/// <summary>The names of the roles of the given components: each component's own role.</summary>
		internal static string[] GetRoleNames(ComponentType componentType)
		{
			List<string> roleNames = new List<string>();
			// Walks the single-bit members 1 and then 2. A new member with bit 4 needs a higher
			// bound or it is skipped. The result follows bit order, and no flags gives an empty
			// array.
			for (int i = 1; i <= 2; i <<= 1)
			{
				if ((componentType & (ComponentType)i) != 0)
				{
					roleNames.Add(GetComponentName((ComponentType)i));
				}
			}
			return roleNames.ToArray();
		}

		/// <summary>The definitions of the roles of the given components.</summary>
		internal static UIRoleDefinition[] GetRoleDefinitions(ComponentType componentType)
		{
			// Gives one definition per role name, in the same order as GetRoleNames.
			return Array.ConvertAll(GetRoleNames(componentType), roleName => new UIRoleDefinition(roleName));
		}

		/// <summary>The names of all the roles, sorted, to be bound when caching is enabled.</summary>
		internal static string[] GetSortedRoleNamesForCaching()
		{
			string[] roleNames = GetRoleNames(ComponentType.All);
			// Sorts ordinally, so the order does not depend on the culture. The current names come
			// out as UltraTabControl, then UltraTabStripControl.
			Array.Sort(roleNames, StringComparer.Ordinal);
			return roleNames;
		}

		#endregion // Roles
	}
}
