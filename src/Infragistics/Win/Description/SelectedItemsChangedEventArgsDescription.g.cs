using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description {

	[DontHide]
	[DontObfuscate]
	public class SelectedItemsChangedEventArgsDescription : Description
	{
		private string _oldItemsRef;
		private string _newItemsRef;

		/// <summary>
		/// Gets a unique identifier for this type of description
		/// </summary>
		public virtual string Type { get { return "SelectedItemsChangedEventArgs"; } }

		public SelectedItemsChangedEventArgsDescription() : base() {
		}

		/// <summary>
		/// Gets or sets the OldItems property of the SelectedItemsChangedEventArgs
		/// </summary>
		[ClientName("oldItemsRef")]
		public string OldItemsRef { get { return _oldItemsRef; } set { _oldItemsRef = value; MarkDirty("OldItemsRef"); } }

		/// <summary>
		/// Gets or sets the NewItems property of the SelectedItemsChangedEventArgs
		/// </summary>
		[ClientName("newItemsRef")]
		public string NewItemsRef { get { return _newItemsRef; } set { _newItemsRef = value; MarkDirty("NewItemsRef"); } }

	}

	public class SelectedItemsChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
				if (_metadata == null) {
					_metadata = new Dictionary<string, string>();
					FillMetadata(context, _metadata);
				}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			metadata["OldItemsRef"] = "(w:OldItems,wf:OldItems)DataRef::IList";
			metadata["NewItemsRef"] = "(w:NewItems,wf:NewItems)DataRef::IList";
		}

		public static void Register(TypeDescriptionContext context) {

				EnsureMetadata(context);

				context.RegisterDescriptionConstructor("SelectedItemsChangedEventArgs", () => new global::Infragistics.Win.Description.SelectedItemsChangedEventArgsDescription());
				context.Register("SelectedItemsChangedEventArgs", _metadata);
		}
	}
}
