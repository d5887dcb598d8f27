using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// The layout of a grouped data source's sections: where each starts and ends among the displayed rows, which
    /// count the section headers and footers, and how far each section's rows are displaced from their real indexes.
    /// </summary>
    class SectionMap
    {
        #region Members

        private readonly List<SectionData> _sections = new List<SectionData>();

        #endregion // Members

        #region Properties

        /// <summary>The sections, in order.</summary>
        public List<SectionData> Sections
        {
            get
            {
                return this._sections;
            }
        }

        /// <summary>Whether there are any sections.</summary>
        public bool HasSections
        {
            get
            {
                return this._sections.Count > 0;
            }
        }

        /// <summary>The number of displayed rows, headers and footers included.</summary>
        public int FullCount
        {
            get
            {
                // The last section ends at the last displayed row, so ending at 9 means 10 rows.
                return this.HasSections ? this.GetLastSection().SectionEndIndex + 1 : 0;
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>Removes all sections.</summary>
        public void Clear()
        {
            this._sections.Clear();
        }

        /// <summary>The last section, or null.</summary>
        public SectionData GetLastSection()
        {
            return this.HasSections ? this._sections[this._sections.Count - 1] : null;
        }

        /// <summary>The section that holds a displayed row, or null when none does.</summary>
        public SectionData GetSection(int index)
        {
            // A linear scan. An index outside every section, including a negative one, gives null.
            foreach (SectionData section in this._sections)
            {
                if (index >= section.SectionStartIndex && index <= section.SectionEndIndex)
                {
                    return section;
                }
            }
            return null;
        }

        /// <summary>The section that holds a row by its real index, not counting headers and footers.</summary>
        public SectionData GetSectionFromRealIndex(int realIndex)
        {
            // The first section's displacement is the number of header rows before each section's first row.
            int headerRows = this.HasSections ? this._sections[0].FirstRowDisplacement : 0;
            SectionData result = null;
            foreach (SectionData section in this._sections)
            {
                // Example with one header row per section: section 0 shows a header, three rows
                // and a footer at 0 to 4. Section 1 starts at 5, and its first row shows at 6 with
                // displacement 3. Its first real index is 5 + 1 - 3 = 3.
                int firstRealIndex = section.SectionStartIndex + headerRows - section.FirstRowDisplacement;
                // Sections are in order, so the last one starting at or before realIndex holds it.
                // An index before all sections gives the first section, and one past all of them
                // gives the last. The result is null only when there are no sections.
                if (result != null && firstRealIndex > realIndex)
                {
                    break;
                }
                result = section;
            }
            return result;
        }

        #endregion // Methods
    }
}
