using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description {
///<summary>
///Describes the property metadata for one cell in the tile layout representing a section header for a grid cell
///</summary>

	[DontHide]
	[DontObfuscate]
	public class SectionHeaderCellInfoDescription : CellInfoDescription
	{
		private string _resolvedText;

		/// <summary>
		/// Gets a unique identifier for this type of description
		/// </summary>
		public override string Type { get { return "SectionHeaderCellInfo"; } }

		public SectionHeaderCellInfoDescription() : base() {
		}

		/// <summary>
		/// Gets or sets the text to display on the tile in the tile layout
		/// </summary>
		[ClientName("resolvedText")]
		public string ResolvedText { get { return _resolvedText; } set { _resolvedText = value; MarkDirty("ResolvedText"); } }

	}

	public class SectionHeaderCellInfoDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
				if (_metadata == null) {
					_metadata = new Dictionary<string, string>();
					FillMetadata(context, _metadata);
				}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			CellInfoDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ResolvedText"] = "String";
		}

		public static void Register(TypeDescriptionContext context) {

				EnsureMetadata(context);

				context.RegisterDescriptionConstructor("SectionHeaderCellInfo", () => new global::Infragistics.Win.Description.SectionHeaderCellInfoDescription());
				context.Register("SectionHeaderCellInfo", _metadata);
		}
	}
}
