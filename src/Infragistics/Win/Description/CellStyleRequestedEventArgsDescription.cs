/*
 * Holds the data of a CellStyleRequestedEventArgs description in plain fields. Every setter stores
 * its value and then calls MarkDirty with the Pascal-case property name, which is the same key the
 * matching metadata table uses.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class CellStyleRequestedEventArgsDescription : Description
    {
        private string _styleKey;
        private string _resolvedValueRef;
        private int _rowNumber;

        /// <summary>
        /// Returns the same literal under which CellStyleRequestedEventArgsDescriptionMetadata
        /// registers both its constructor and its table.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "CellStyleRequestedEventArgs";
            }
        }

        public CellStyleRequestedEventArgsDescription()
        {

        }
        
        /// <summary>
        /// ClientName carries the camel-case name, while MarkDirty gets "StyleKey"; the two
        /// spellings differ only in the first letter.
        /// </summary>
        [ClientName("styleKey")]
        public string StyleKey
        {
            get
            {
                return _styleKey;
            }
            set
            {
                _styleKey = value;
                this.MarkDirty("StyleKey");
            }
        }

        [ClientName("resolvedValueRef")]
        public string ResolvedValueRef
        {
            get
            {
                return _resolvedValueRef;
            }
            // There is no equality check, so assigning an unchanged value still calls MarkDirty.
            set
            {
                _resolvedValueRef = value;
                this.MarkDirty("ResolvedValueRef");
            }
        }

        /// <summary>
        /// A plain int that is 0 until set; the metadata types it as Number:int.
        /// </summary>
        [ClientName("rowNumber")]
        public int RowNumber
        {
            get
            {
                return _rowNumber;
            }
            set
            {
                _rowNumber = value;
                this.MarkDirty("RowNumber");
            }
        }
    }
}
