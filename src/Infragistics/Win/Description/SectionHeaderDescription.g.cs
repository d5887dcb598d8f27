using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description {

	[DontHide]
	[DontObfuscate]
	public class SectionHeaderDescription : DefinitionBaseDescription
	{
		private string _selectedBackground;
		private string _actualSelectedBackground;
		private int _paddingLeft;
		private int _paddingTop;
		private int _paddingRight;
		private int _paddingBottom;

		/// <summary>
		/// Gets a unique identifier for this type of description
		/// </summary>
		public override string Type { get { return "SectionHeader"; } }

		public SectionHeaderDescription() : base() {
		}

		/// <summary>
		/// Gets or sets the brush to use when displaying section header for a selected cell
		/// </summary>
		[ClientName("selectedBackground")]
		public string SelectedBackground { get { return _selectedBackground; } set { _selectedBackground = value; MarkDirty("SelectedBackground"); } }

		/// <summary>
		/// Gets or sets the actual brush used when displaying section header for a selected cell
		/// </summary>
		[ClientName("actualSelectedBackground")]
		public string ActualSelectedBackground { get { return _actualSelectedBackground; } set { _actualSelectedBackground = value; MarkDirty("ActualSelectedBackground"); } }

		/// <summary>
		/// Gets or sets the number of pixels inset the tile content from the left edge of the tile
		/// </summary>
		[ClientName("paddingLeft")]
		public int PaddingLeft { get { return _paddingLeft; } set { _paddingLeft = value; MarkDirty("PaddingLeft"); } }

		/// <summary>
		/// Gets or sets the number of pixels inset the tile content from the top edge of the tile
		/// </summary>
		[ClientName("paddingTop")]
		public int PaddingTop { get { return _paddingTop; } set { _paddingTop = value; MarkDirty("PaddingTop"); } }

		/// <summary>
		/// Gets or sets the number of pixels inset the tile content from the right edge of the tile
		/// </summary>
		[ClientName("paddingRight")]
		public int PaddingRight { get { return _paddingRight; } set { _paddingRight = value; MarkDirty("PaddingRight"); } }

		/// <summary>
		/// Gets or sets the number of pixels inset the tile content from the bottom edge of the tile
		/// </summary>
		[ClientName("paddingBottom")]
		public int PaddingBottom { get { return _paddingBottom; } set { _paddingBottom = value; MarkDirty("PaddingBottom"); } }

	}

	public class SectionHeaderDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {

				if (_metadata == null) {
					_metadata = new Dictionary<string, string>();
					FillMetadata(context, _metadata);
				}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["SelectedBackground"] = "Brush";
			metadata["ActualSelectedBackground"] = "Brush";
			metadata["PaddingLeft"] = "Number:int";
			metadata["PaddingTop"] = "Number:int";
			metadata["PaddingRight"] = "Number:int";
			metadata["PaddingBottom"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context) {

				EnsureMetadata(context);

				context.RegisterDescriptionConstructor("SectionHeader", () => new global::Infragistics.Win.Description.SectionHeaderDescription());
				context.Register("SectionHeader", _metadata);
		}
	}
}
