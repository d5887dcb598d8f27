/*
 * Describes a date-time column by its format and format-override reference, and registers that
 * description under "DateTimeColumn". Each setter stores its value and passes the property name to
 * MarkDirty. The metadata class fills a static dictionary once, first with the column base entries
 * and then with its own two, and hands a factory plus that dictionary to the context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class DateTimeColumnDescription : ColumnDescription
    {
		private string _dateTimeFormat;
		private string _formatOverrideRef;
		public override string Type { get { return "DateTimeColumn"; } }
        public DateTimeColumnDescription() 
        { 
        }
		[ClientName("dateTimeFormat")]
		public string DateTimeFormat { get { return this._dateTimeFormat; } set { this._dateTimeFormat = value; this.MarkDirty("DateTimeFormat"); } }
		[ClientName("formatOverrideRef")]
		public string FormatOverrideRef { get { return this._formatOverrideRef; } set { this._formatOverrideRef = value; this.MarkDirty("FormatOverrideRef"); } }
    }

    public class DateTimeColumnDescriptionMetadata
    {
        /// <summary>
        /// Filled on the first EnsureMetadata call only. Later calls share this one instance,
        /// whatever context they pass.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                DateTimeColumnDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // The base fill runs first, so the two entries below win over any base entry with the
            // same key.
            ColumnDescriptionMetadata.FillMetadata(context, metadata);
			metadata["DateTimeFormat"] = "ExportedType:string:DateTimeFormats";
			metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Fills the cache before registering, because on the first call _metadata is null
            // until EnsureMetadata runs.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DateTimeColumn", () => { return new DateTimeColumnDescription(); });
            context.Register("DateTimeColumn", _metadata);
        }
    }
}
