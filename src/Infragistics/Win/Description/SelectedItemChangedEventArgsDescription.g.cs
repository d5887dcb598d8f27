using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description {

	[DontHide]
	[DontObfuscate]
	public class SelectedItemChangedEventArgsDescription : Description
	{
		private string _oldItemRef;
		private string _newItemRef;

		/// <summary>
		/// Gets a unique identifier for this type of description
		/// </summary>
		public virtual string Type { get { return "SelectedItemChangedEventArgs"; } }

		public SelectedItemChangedEventArgsDescription() : base() {
		}

		/// <summary>
		/// Gets or sets the OldItem property of the SelectedItemChangedEventArgs
		/// </summary>
		[ClientName("oldItemRef")]
		public string OldItemRef { get { return _oldItemRef; } set { _oldItemRef = value; MarkDirty("OldItemRef"); } }

		/// <summary>
		/// Gets or sets the NewItem property of the SelectedItemChangedEventArgs
		/// </summary>
		[ClientName("newItemRef")]
		public string NewItemRef { get { return _newItemRef; } set { _newItemRef = value; MarkDirty("NewItemRef"); } }

	}

	public class SelectedItemChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
				if (_metadata == null) {
					_metadata = new Dictionary<string, string>();
					FillMetadata(context, _metadata);
				}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			metadata["OldItemRef"] = "(w:OldItem,wf:OldItem)DataRef";
			metadata["NewItemRef"] = "(w:NewItem,wf:NewItem)DataRef";
		}

		public static void Register(TypeDescriptionContext context) {

				EnsureMetadata(context);

				context.RegisterDescriptionConstructor("SelectedItemChangedEventArgs", () => new global::Infragistics.Win.Description.SelectedItemChangedEventArgsDescription());
				context.Register("SelectedItemChangedEventArgs", _metadata);
		}
	}
}
