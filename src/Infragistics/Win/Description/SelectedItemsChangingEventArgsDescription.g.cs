using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description {
///<summary>
///Inherits from SelectedItemsChangedEventArgs
///</summary>

	[DontHide]
	[DontObfuscate]
	public class SelectedItemsChangingEventArgsDescription : SelectedItemsChangedEventArgsDescription
	{
		private bool _cancel;

		/// <summary>
		/// Gets a unique identifier for this type of description
		/// </summary>
		public override string Type { get { return "SelectedItemsChangingEventArgs"; } }

		public SelectedItemsChangingEventArgsDescription() : base() {
		}

		/// <summary>
		/// Gets or sets the Cancel property of the SelectedItemsChangingEventArgs
		/// </summary>
		[ClientName("cancel")]
		public bool Cancel { get { return _cancel; } set { _cancel = value; MarkDirty("Cancel"); } }

	}

	public class SelectedItemsChangingEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
				if (_metadata == null) {
					_metadata = new Dictionary<string, string>();
					FillMetadata(context, _metadata);
				}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			SelectedItemsChangedEventArgsDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Cancel"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context) {

				EnsureMetadata(context);

				context.RegisterDescriptionConstructor("SelectedItemsChangingEventArgs", () => new global::Infragistics.Win.Description.SelectedItemsChangingEventArgsDescription());
				context.Register("SelectedItemsChangingEventArgs", _metadata);
		}
	}
}
