/*
 * Exposes one static ResourceCustomizer, created once when the class is first used.
 */
using Infragistics.Shared;

internal class ResourceCustomizerLocator
{
	#region Customizers
	internal static readonly ResourceCustomizer Customizer = new ResourceCustomizer();
	#endregion Customizers
}
