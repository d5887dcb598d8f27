namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>The kind of a data source's row.</summary>
    public enum DataSourceRowType
    {
        /// <summary>A row of data.</summary>
        Normal,

        /// <summary>The header of a group.</summary>
        SectionHeader,

        /// <summary>The footer of a group.</summary>
        SectionFooter,

        /// <summary>A copy of a row shown elsewhere, such as a pinned row.</summary>
        ShiftedRow
    }
}
