/*
 * Describes one grouping in the filter dialog view model as three values: a start index, an end
 * index and an OR flag. Each is kept in a field and passed by name to MarkDirty when set.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GridFilterDialogViewModelGroupingDescription :  Description 
    {
        public virtual string Type
        {
            get { return "GridFilterDialogViewModelGrouping"; }
        }

        public GridFilterDialogViewModelGroupingDescription()
        {
        }

        /// <summary>
        /// Neither index is checked against the other or against any row count here, and both are 0
        /// until set.
        /// </summary>
        private int _startIndex;
        /// <summary>
        /// Gets or sets StartIndex.
        /// </summary>
        [ClientName("startIndex")]
        public int StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
                // MarkDirty gets the C# name StartIndex, not the client name startIndex.
                this.MarkDirty("StartIndex");
            }
        }

        private int _endIndex;
        /// <summary>
        /// Gets or sets EndIndex.
        /// </summary>
        [ClientName("endIndex")]
        public int EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
                this.MarkDirty("EndIndex");
            }
        }

        /// <summary>
        /// False until set. The metadata types it as Boolean.
        /// </summary>
        private bool _isOrGrouping;
        /// <summary>
        /// Gets or sets IsOrGrouping.
        /// </summary>
        [ClientName("isOrGrouping")]
        public bool IsOrGrouping
        {
            get
            {
                return this._isOrGrouping;
            }
            set
            {
                this._isOrGrouping = value;
                this.MarkDirty("IsOrGrouping");
            }
        }

    }
}
