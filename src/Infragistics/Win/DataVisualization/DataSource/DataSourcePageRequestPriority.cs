namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>How urgently a page is wanted.</summary>
    public enum DataSourcePageRequestPriority
    {
        /// <summary>A page that may be needed soon.</summary>
        Normal,

        /// <summary>A page that is visible now.</summary>
        High
    }
}
