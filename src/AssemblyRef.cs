/*
 * Holds constant strings that identify the tab control assembly, its design-time assembly, its
 * string resources and its build configuration.
 */
using System.Reflection;

/// <summary>
/// Contains information describing both the Ultra assembly and its simple name.
/// </summary>
internal class AssemblyRef
{ 
    public const string BaseResourceName = "Infragistics.Win.UltraWinTabControl.strings";
    internal const string AssemblyPrefix = "Fensarix";
    /// <summary>
    /// A full assembly display name, so anything that loads by this string is bound to that exact
    /// version, culture and public key token.
    /// </summary>
    public const string  Design = 
    "Fensarix.Win.v18.2.Design, Version=18.2.20182.429, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
	internal const string BinderAssemblyName = "Fensarix.Win.UltraWinTabControl.v18.2"; 
	internal const string AssemblyName = "Fensarix.Win.UltraWinTabControl.v18.2"; 
	internal const string AssemblyProduct = "Fensarix.Win.UltraWinTabControl"; 
	internal const string AssemblyDescriptionBase = "Infragistics UltraTabControl class library"; 
	internal const string Configuration = "Release"; 
	internal const string ProductTitleSuffix = ""; 
	 
 
}
