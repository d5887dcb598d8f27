using System;
using Infragistics.Portable.Runtime;
using System.Xml.Serialization;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for SectionFooter.</summary>
	[DontHide]
	[DontObfuscate]
	public class SectionFooterDescription : DefinitionBaseDescription
	{
		#region Properties

		/// <summary>The client side type name for the object that this description represents.</summary>
		public override string Type
		{
			get
			{
				// Declares no properties; its metadata comes entirely from
				// DefinitionBaseDescriptionMetadata.
				return "SectionFooter";
			}
		}
		#endregion // Properties
	}
}
