// Stand-in for UltraTabControlBase, the base of the WinForms tab control and tab strip; the real one is the
// whole tab control, which this library does not rebuild. This one creates its WinTabRole and keeps the
// appearance it resolved until the application style changes.

namespace Infragistics.Win.UltraWinTabControl
{
	/// <summary>Stand-in for the base of the tab control and the tab strip.</summary>
	public class UltraTabControlBase : UltraControlBase
	{
		private object _cachedAppearance;

		internal UltraTabControlBase(StyleUtils.ComponentType componentType)
		{
			this.Role = new WinTabRole(this, componentType);
		}

		/// <summary>The control's style role.</summary>
		public WinTabRole Role { get; private set; }

		/// <summary>The appearance resolved from the style, kept until the style changes.</summary>
		public object Appearance
		{
			get
			{
				return this._cachedAppearance ?? (this._cachedAppearance = new object());
			}
		}

		/// <summary>Drops the cached appearance, as the application style changed.</summary>
		internal void OnAppStyleChanged()
		{
			this._cachedAppearance = null;
		}
	}
}
