namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>A data source that wraps this one and decides which data operations it supports.</summary>
    internal interface IExternalDataSource
    {
        /// <summary>Whether sorting is supported.</summary>
        bool IsSortingSupportedOverride { get; }

        /// <summary>Whether filtering is supported.</summary>
        bool IsFilteringSupportedOverride { get; }

        /// <summary>Whether grouping is supported.</summary>
        bool IsGroupingSupportedOverride { get; }
    }
}
