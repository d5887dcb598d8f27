using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description {
///<summary>
///Inherits from SelectedItemChangedEventArgs
///</summary>

	[DontHide]
	[DontObfuscate]
	public class SelectedItemChangingEventArgsDescription : SelectedItemChangedEventArgsDescription
	{
		private bool _cancel;

		/// <summary>
		/// Gets a unique identifier for this type of description
		/// </summary>
		public override string Type { get { return "SelectedItemChangingEventArgs"; } }

		public SelectedItemChangingEventArgsDescription() : base() {
		}

		/// <summary>
		/// Gets or sets the Cancel property of the SelectedItemChangingEventArgs
		/// </summary>
		[ClientName("cancel")]
		public bool Cancel { get { return _cancel; } set { _cancel = value; MarkDirty("Cancel"); } }

	}

	public class SelectedItemChangingEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
				if (_metadata == null) {
					_metadata = new Dictionary<string, string>();
					FillMetadata(context, _metadata);
				}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			SelectedItemChangedEventArgsDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Cancel"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context) {

				EnsureMetadata(context);

				context.RegisterDescriptionConstructor("SelectedItemChangingEventArgs", () => new global::Infragistics.Win.Description.SelectedItemChangingEventArgsDescription());
				context.Register("SelectedItemChangingEventArgs", _metadata);
		}
	}
}
