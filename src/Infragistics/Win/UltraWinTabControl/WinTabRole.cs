using Infragistics.Shared;
using Infragistics.Win.AppStyling;

namespace Infragistics.Win.UltraWinTabControl
{
	/// <summary>
	/// This class describes UI that can be styled at runtime and applies the common Role to it.
	/// </summary>
	public class WinTabRole : UltraControlRole
	{
		#region Private members
		
		private StyleUtils.ComponentType componentType;

        private string[] cachedRoleNames;

		#endregion Private members

		#region Constructor
		
		/// <summary>
		/// The role name comes from the component type, so each type gets its own distinct role
		/// name.
		/// </summary>
		internal WinTabRole(UltraControlBase ultraCtrl, StyleUtils.ComponentType componentType) : base(ultraCtrl, StyleUtils.GetComponentName(componentType))
		{
			this.componentType		= componentType;
		
			this.PropertiesCacheCount = 9;
		}
		#endregion Constructor

		#region Internal/External Properties
		
		/// <summary>
		/// The ComponentType
		/// </summary>
		internal StyleUtils.ComponentType ComponentType
		{
			get { return this.componentType; }
		}
		#endregion Internal/External Properties

		#region Base Class Overrides
		
		/// <summary>
		/// Returns the role names which should be bound when caching is enabled
		/// </summary>
		/// <returns>An array of role names which should be bound when caching is enabled</returns>
		protected override string[] GetRoleNames()
		{
			// Computed on first call only; every later call returns the same array instance, so
			// callers must not modify it.
			if (this.cachedRoleNames == null)
				this.cachedRoleNames = StyleUtils.GetSortedRoleNamesForCaching();

			return this.cachedRoleNames;
		}

				
		/// <summary>
		/// Invoked when the related StyleSetName or StyleName or role has changed.
		/// If the role supports caching, raised the current
		/// Invalidated event.This can be used to clear any cached property state in the owner control.
		/// </summary>
		protected override void OnStyleChanged()
		{
			// We need to clear the properties cached on the UltraTabControlBase. 
			base.OnStyleChanged();

			// The as-cast yields null for any other component type, and then only the base
			// handling runs.
			UltraTabControlBase tabControl = this.Component as UltraTabControlBase;

			if (tabControl != null)
				tabControl.OnAppStyleChanged();
		}

		#endregion Base Class Overrides
	}
}
