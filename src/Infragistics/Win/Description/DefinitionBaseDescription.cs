/*
 * Holds the shared styling and event-reference properties of a definition, such as backgrounds,
 * borders, alignment, text colour, opacity and fonts, as an abstract description. Most setters
 * store the value and pass the property name to MarkDirty. The four font properties are plain
 * auto-properties instead. The metadata class maps each property name to a type-descriptor string
 * and caches the map in a static field. On the first fill it also registers the event-args
 * descriptions that the event-reference properties relate to. Register adds only metadata and no
 * constructor, since the class is abstract.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Abstract, so the context gets no factory for it. Only its metadata is registered, under
    /// "DefinitionBase".
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class DefinitionBaseDescription : Description
    {
		private string _background;
		private string _border;
		private string _actualBorder;
		private int _borderLeftWidth;
		private int _borderTopWidth;
		private int _borderRightWidth;
		private int _borderBottomWidth;
		private string _actualBackground;
		private string _stickyRowBackground;
		private string _actualStickyRowBackground;
		private string _pinnedRowBackground;
		private string _actualPinnedRowBackground;
		private string _lastStickyRowBackground;
		private string _actualLastStickyRowBackground;
		private double _contentOpacity;
		private string _horizontalAlignment;
		private string _verticalAlignment;
		private string _lineBreakMode;
		private string _actualLineBreakMode;
		private string _textColor;
		private string _actualTextColor;
		private double _pinnedRowOpacity;
		private double _actualPinnedRowOpacity;
		/// <summary>
		/// Backing fields for DataBindingRef, DataBoundRef and CellStyleKeyRequestedRef. Their
		/// names drop the Ref suffix that the properties carry.
		/// </summary>
		private string _dataBinding;
		private string _dataBound;
		private string _cellStyleKeyRequested;
		/// <summary>
		/// Virtual rather than an override, so derived descriptions can return their own key.
		/// "DefinitionBase" matches the key used in Register.
		/// </summary>
		public virtual string Type { get { return "DefinitionBase"; } }
        public DefinitionBaseDescription() 
        { 
        }
		/// <summary>
		/// Each setter passes MarkDirty the exact property name, which is also the key of that
		/// property's metadata entry below.
		/// </summary>
		[ClientName("background")]
		public string Background { get { return this._background; } set { this._background = value; this.MarkDirty("Background"); } }
		[ClientName("border")]
		public string Border { get { return this._border; } set { this._border = value; this.MarkDirty("Border"); } }
		[ClientName("actualBorder")]
		public string ActualBorder { get { return this._actualBorder; } set { this._actualBorder = value; this.MarkDirty("ActualBorder"); } }
		/// <summary>
		/// The four border widths are ints, matching their "Number:int" entries, while the border
		/// brushes are strings.
		/// </summary>
		[ClientName("borderLeftWidth")]
		public int BorderLeftWidth { get { return this._borderLeftWidth; } set { this._borderLeftWidth = value; this.MarkDirty("BorderLeftWidth"); } }
		[ClientName("borderTopWidth")]
		public int BorderTopWidth { get { return this._borderTopWidth; } set { this._borderTopWidth = value; this.MarkDirty("BorderTopWidth"); } }
		[ClientName("borderRightWidth")]
		public int BorderRightWidth { get { return this._borderRightWidth; } set { this._borderRightWidth = value; this.MarkDirty("BorderRightWidth"); } }
		[ClientName("borderBottomWidth")]
		public int BorderBottomWidth { get { return this._borderBottomWidth; } set { this._borderBottomWidth = value; this.MarkDirty("BorderBottomWidth"); } }
		[ClientName("actualBackground")]
		public string ActualBackground { get { return this._actualBackground; } set { this._actualBackground = value; this.MarkDirty("ActualBackground"); } }
		[ClientName("stickyRowBackground")]
		public string StickyRowBackground { get { return this._stickyRowBackground; } set { this._stickyRowBackground = value; this.MarkDirty("StickyRowBackground"); } }
		[ClientName("actualStickyRowBackground")]
		public string ActualStickyRowBackground { get { return this._actualStickyRowBackground; } set { this._actualStickyRowBackground = value; this.MarkDirty("ActualStickyRowBackground"); } }
		[ClientName("pinnedRowBackground")]
		public string PinnedRowBackground { get { return this._pinnedRowBackground; } set { this._pinnedRowBackground = value; this.MarkDirty("PinnedRowBackground"); } }
		[ClientName("actualPinnedRowBackground")]
		public string ActualPinnedRowBackground { get { return this._actualPinnedRowBackground; } set { this._actualPinnedRowBackground = value; this.MarkDirty("ActualPinnedRowBackground"); } }
		[ClientName("lastStickyRowBackground")]
		public string LastStickyRowBackground { get { return this._lastStickyRowBackground; } set { this._lastStickyRowBackground = value; this.MarkDirty("LastStickyRowBackground"); } }
		[ClientName("actualLastStickyRowBackground")]
		public string ActualLastStickyRowBackground { get { return this._actualLastStickyRowBackground; } set { this._actualLastStickyRowBackground = value; this.MarkDirty("ActualLastStickyRowBackground"); } }
		/// <summary>
		/// Stored as a double with no range check, so any value is kept as given.
		/// </summary>
		[ClientName("contentOpacity")]
		public double ContentOpacity { get { return this._contentOpacity; } set { this._contentOpacity = value; this.MarkDirty("ContentOpacity"); } }
		[ClientName("horizontalAlignment")]
		public string HorizontalAlignment { get { return this._horizontalAlignment; } set { this._horizontalAlignment = value; this.MarkDirty("HorizontalAlignment"); } }
		[ClientName("verticalAlignment")]
		public string VerticalAlignment { get { return this._verticalAlignment; } set { this._verticalAlignment = value; this.MarkDirty("VerticalAlignment"); } }
		[ClientName("lineBreakMode")]
		public string LineBreakMode { get { return this._lineBreakMode; } set { this._lineBreakMode = value; this.MarkDirty("LineBreakMode"); } }
		[ClientName("actualLineBreakMode")]
		public string ActualLineBreakMode { get { return this._actualLineBreakMode; } set { this._actualLineBreakMode = value; this.MarkDirty("ActualLineBreakMode"); } }
		[ClientName("textColor")]
		public string TextColor { get { return this._textColor; } set { this._textColor = value; this.MarkDirty("TextColor"); } }
		[ClientName("actualTextColor")]
		public string ActualTextColor { get { return this._actualTextColor; } set { this._actualTextColor = value; this.MarkDirty("ActualTextColor"); } }
		[ClientName("pinnedRowOpacity")]
		public double PinnedRowOpacity { get { return this._pinnedRowOpacity; } set { this._pinnedRowOpacity = value; this.MarkDirty("PinnedRowOpacity"); } }
		[ClientName("actualPinnedRowOpacity")]
		public double ActualPinnedRowOpacity { get { return this._actualPinnedRowOpacity; } set { this._actualPinnedRowOpacity = value; this.MarkDirty("ActualPinnedRowOpacity"); } }
		/// <summary>
		/// Unlike the properties above, the font properties are auto-properties marked
		/// NativeProperty. Setting them stores the value without calling MarkDirty.
		/// </summary>
		[NativeProperty]
		[ClientName("fontFamily")]
		public string FontFamily { get; set; } 
		[NativeProperty]
		[ClientName("fontSize")]
		public double FontSize { get; set; } 
		[NativeProperty]
		[ClientName("fontStyle")]
		public string FontStyle { get; set; } 
		[NativeProperty]
		[ClientName("fontWeight")]
		public string FontWeight { get; set; } 
		/// <summary>
		/// ClientName here keeps the PascalCase name rather than a camelCase one. The metadata maps
		/// this property to "EventRef::dataBinding".
		/// </summary>
		[NativeProperty]
		[ClientName("DataBindingRef")]
		public string DataBindingRef { get { return this._dataBinding; } set { this._dataBinding = value; this.MarkDirty("DataBindingRef"); } }
		[NativeProperty]
		[ClientName("DataBoundRef")]
		public string DataBoundRef { get { return this._dataBound; } set { this._dataBound = value; this.MarkDirty("DataBoundRef"); } }
		/// <summary>
		/// Follows the same pattern as the two references above, mapped to
		/// "EventRef::cellStyleKeyRequested".
		/// </summary>
		[NativeProperty]
		[ClientName("CellStyleKeyRequestedRef")]
		public string CellStyleKeyRequestedRef { get { return this._cellStyleKeyRequested; } set { this._cellStyleKeyRequested = value; this.MarkDirty("CellStyleKeyRequestedRef"); } }
    }
    public class DefinitionBaseDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call, then shared by every later Register call.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                DefinitionBaseDescriptionMetadata.FillMetadata(context, _metadata);
				// These two registrations sit inside the null check, so they run only on the first
				// fill, not on every Register call.
				DataBindingEventArgsDescriptionMetadata.Register(context);
				CellStyleRequestedEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			// There is no base FillMetadata call here, so this level writes only its own entries.
			metadata["Background"] = "Brush";
			metadata["Border"] = "Brush";
			metadata["ActualBorder"] = "Brush";
			metadata["BorderLeftWidth"] = "Number:int";
			metadata["BorderTopWidth"] = "Number:int";
			metadata["BorderRightWidth"] = "Number:int";
			metadata["BorderBottomWidth"] = "Number:int";
			metadata["ActualBackground"] = "Brush";
			metadata["StickyRowBackground"] = "Brush";
			metadata["ActualStickyRowBackground"] = "Brush";
			metadata["PinnedRowBackground"] = "Brush";
			metadata["ActualPinnedRowBackground"] = "Brush";
			metadata["LastStickyRowBackground"] = "Brush";
			metadata["ActualLastStickyRowBackground"] = "Brush";
			metadata["ContentOpacity"] = "Number:double";
			metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";
			metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
			metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
			metadata["ActualLineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
			metadata["TextColor"] = "Brush";
			metadata["ActualTextColor"] = "Brush";
			metadata["PinnedRowOpacity"] = "Number:double";
			metadata["ActualPinnedRowOpacity"] = "Number:double";
			// These entries put a parenthesised list of tagged mappings before the value type,
			// unlike the plain entries above. The whole string is stored as given.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			// These three entries pair with the NativeProperty string references declared on the
			// description class.
			metadata["DataBindingRef"] = "EventRef::dataBinding";
			metadata["DataBoundRef"] = "EventRef::dataBound";
			metadata["CellStyleKeyRequestedRef"] = "EventRef::cellStyleKeyRequested";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run first, because it both creates _metadata and registers the
            // event-args descriptions.
            EnsureMetadata(context);
            context.Register("DefinitionBase", _metadata);
        }
    }
}
