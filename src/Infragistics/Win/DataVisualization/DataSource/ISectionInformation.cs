namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>A group of rows: its range and the values of its group keys.</summary>
    public interface ISectionInformation
    {
        /// <summary>The index of the group's first row.</summary>
        int StartIndex { get; }

        /// <summary>The index of the group's last row.</summary>
        int EndIndex { get; }

        /// <summary>The names of the properties the rows are grouped by.</summary>
        string[] GroupKeyProperties { get; }

        /// <summary>The values of the group's keys.</summary>
        object[] GroupKeyValues { get; }
    }
}
