/*
 * Checks the styling metadata of the tab controls. The assembly's style info must list two
 * components and two roles with matching names, types and related roles. A tab strip's role must
 * take its control's name, and a change of style name must make the control hand out a new
 * Appearance object.
 */
using System;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Definitions;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Fensarix.Win.Tests.Styling
{
	public class TabStylingTests
	{
		[Fact]
		public void AssemblyStyleInfoDescribesBothTabControlsAndAllTheirRoles()
		{
			WinTabAssemblyStyleInfo info = new WinTabAssemblyStyleInfo();

			ComponentRoleDefinition[] components = info.GetComponents();
			UIRoleDefinition[] roles = info.GetRoles();

			// The order of components and roles is asserted, so components[1] is the strip
			// control.
			Assert.Equal(new[] { "UltraTabControl", "UltraTabStripControl" }, Array.ConvertAll(components, c => c.Name));
			Assert.Equal("Infragistics.Win.UltraWinTabControl.UltraTabStripControl", components[1].ComponentType);
			Assert.Equal(new[] { "UltraTabControl" }, components[0].RelatedRoles);
			Assert.Equal(new[] { "UltraTabStripControl" }, components[1].RelatedRoles);
			Assert.Null(components[0].EditorType);
			Assert.False(components[0].UsesScrollbars || components[0].UsesToolTips);
			Assert.Empty(components[0].CustomProperties);
			Assert.Equal(new[] { "UltraTabControl", "UltraTabStripControl" }, Array.ConvertAll(roles, r => r.Name));
		}

		[Fact]
		public void TabRoleIsNamedAfterItsControlAndDropsTheControlsAppearanceOnAStyleChange()
		{
			UltraTabControlBase tabStrip = new UltraTabControlBase(StyleUtils.ComponentType.UltraTabStripControl);
			object appearance = tabStrip.Appearance;
			// Appearance is one reused object until the role's style name changes.
			Assert.Same(appearance, tabStrip.Appearance);

			tabStrip.Role.StyleName = "Office";

			Assert.Equal("UltraTabStripControl", tabStrip.Role.RoleName);
			Assert.Same(tabStrip, tabStrip.Role.Component);
			Assert.Equal(new[] { "UltraTabControl", "UltraTabStripControl" }, tabStrip.Role.BoundRoleNames);
			Assert.NotSame(appearance, tabStrip.Appearance);
		}
	}
}
