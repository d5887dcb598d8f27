/*
 * Describes one group section as it appears in the displayed row sequence: its position, its first
 * and last displayed indexes (both inclusive, counting header and footer slots), its group key
 * names and values, its pinned-row count, and how far its data rows are shifted from their real
 * provider indexes.
 */
namespace Infragistics.Controls.DataSource.Implementation
{
    class SectionData
    {
        #region SectionIndex
        public int SectionIndex
        {
            get;
            set;
        }
        #endregion

        #region SectionStartIndex
        public int SectionStartIndex
        {
            get;
            set;
        }
        #endregion

        #region SectionEndIndex
        public int SectionEndIndex
        {
            get;
            set;
        }
        #endregion

        #region SectionKeyNames
        public string[] SectionKeyNames
        {
            get;
            set;
        }
        #endregion

        #region SectionKeyValues
        public object[] SectionKeyValues
        {
            get;
            set;
        }
        #endregion

        #region PinnedCount
        public int PinnedCount
        {
            get;
            set;
        }
        #endregion

        #region FirstRowDisplacement
        /// <summary>
        /// Counts every header and footer slot placed before this section's first data row,
        /// including its own header. With both headers and footers on, section 0 gets 1 and section
        /// 1 gets 3.
        /// </summary>
        public int FirstRowDisplacement
        {
            get;
            set;
        }
        #endregion
    }
}
