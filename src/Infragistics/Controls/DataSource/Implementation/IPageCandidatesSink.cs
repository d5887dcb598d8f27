using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>Takes the pages that the prediction engine wants loaded.</summary>
    interface IPageCandidatesSink
    {
        /// <summary>Asks for a page; returns false when it is already asked for or loaded.</summary>
        bool AddCandidate(int pageIndex, DataSourcePageRequestPriority priority);

        /// <summary>Withdraws the request for a page.</summary>
        void RemoveCandidate(int pageIndex);
    }
}
