/*
 * Builds the SectionFooter property map once and registers it with a factory for
 * SectionFooterDescription. Every entry comes from DefinitionBaseDescriptionMetadata.FillMetadata,
 * and none is added here.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class SectionFooterDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Only the first call fills the map; later calls reuse the static dictionary.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		#endregion // EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		#endregion // FillMetadata

		#region Register

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SectionFooter",
				() => new SectionFooterDescription());
			// The name matches the Type override of SectionFooterDescription.
			context.Register("SectionFooter",_metadata);
		}

		#endregion // Register
	}
}
