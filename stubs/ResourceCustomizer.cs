// Stand-in for Infragistics.Shared.ResourceCustomizer, which lets an application replace the strings of an
// assembly's resources; the real one is part of the shared framework, which this library does not rebuild.
// Here only the type.

namespace Infragistics.Shared
{
	/// <summary>Stand-in for the customizer of an assembly's resource strings.</summary>
	public class ResourceCustomizer
	{
	}
}
