// Stand-in for the application-styling framework's UltraControlRole, the role a styled control plays; the real
// one is part of that framework and resolves the control's appearance from the style library. This one binds
// the role names to cache and calls OnStyleChanged when its style name changes.

namespace Infragistics.Win.AppStyling
{
	/// <summary>Stand-in for the role of a styled control.</summary>
	public class UltraControlRole
	{
		private string _styleName;

		public UltraControlRole(UltraControlBase control, string roleName)
		{
			this.Component = control;
			this.RoleName = roleName;
		}

		/// <summary>The control that plays the role.</summary>
		public object Component { get; private set; }

		/// <summary>The role's name.</summary>
		public string RoleName { get; private set; }

		/// <summary>How many resolved properties the role caches; 0 for none.</summary>
		protected int PropertiesCacheCount { get; set; }

		/// <summary>The role names bound for caching by the last style change, or null.</summary>
		public string[] BoundRoleNames { get; private set; }

		/// <summary>The name of the style applied to the role; a change calls OnStyleChanged.</summary>
		public string StyleName
		{
			get
			{
				return this._styleName;
			}
			set
			{
				if (this._styleName != value)
				{
					this._styleName = value;
					this.BoundRoleNames = this.PropertiesCacheCount > 0 ? this.GetRoleNames() : null;
					this.OnStyleChanged();
				}
			}
		}

		/// <summary>The role names to bind when caching is enabled.</summary>
		protected virtual string[] GetRoleNames()
		{
			return new string[0];
		}

		/// <summary>Runs when the role's style changes.</summary>
		protected virtual void OnStyleChanged()
		{
		}
	}
}
