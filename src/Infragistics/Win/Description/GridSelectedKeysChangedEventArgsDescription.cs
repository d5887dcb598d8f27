/*
 * Describes the arguments of the grid's selected-keys-changed event as two arrays of
 * PrimaryKeyValueDescription: one for keys added to the selection and one for keys removed. Each
 * setter keeps the array as given and passes the property name to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    /// <summary>
    /// Provides data for the GridSelectedKeysChanged event of the XamDataGrid.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GridSelectedKeysChangedEventArgsDescription :  Description 
    {
        public virtual string Type
        {
            get { return "GridSelectedKeysChangedEventArgs"; }
        }

        public GridSelectedKeysChangedEventArgsDescription()
        {
        }

        /// <summary>
        /// Null until set. An empty array and null are stored as different values.
        /// </summary>
        private PrimaryKeyValueDescription[] _addedKeys;
        /// <summary>
        /// Gets or sets AddedKeys.
        /// </summary>
        [ClientName("addedKeys")]
        public PrimaryKeyValueDescription[] AddedKeys
        {
            get
            {
                return this._addedKeys;
            }
            set
            {
                this._addedKeys = value;
                this.MarkDirty("AddedKeys");
            }
        }

        /// <summary>
        /// Independent of AddedKeys: setting one does not touch the other.
        /// </summary>
        private PrimaryKeyValueDescription[] _removedKeys;
        /// <summary>
        /// Gets or sets RemovedKeys.
        /// </summary>
        [ClientName("removedKeys")]
        public PrimaryKeyValueDescription[] RemovedKeys
        {
            get
            {
                return this._removedKeys;
            }
            set
            {
                this._removedKeys = value;
                this.MarkDirty("RemovedKeys");
            }
        }

    }
}
