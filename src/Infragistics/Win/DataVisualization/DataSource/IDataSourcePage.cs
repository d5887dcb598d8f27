namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>A page of rows that a virtual data provider loaded.</summary>
    public interface IDataSourcePage
    {
        /// <summary>The index of the page.</summary>
        int PageIndex();

        /// <summary>The number of rows in the page.</summary>
        int Count();

        /// <summary>The schema of the rows, or null.</summary>
        IDataSourceSchema Schema();

        /// <summary>The groups the rows fall in, or null when they are not grouped.</summary>
        ISectionInformation[] GetGroupInformation();

        /// <summary>Returns the row at an index within the page.</summary>
        object GetItemAtIndex(int index);

        /// <summary>Returns the value of a property of the row at an index within the page.</summary>
        object GetItemValueAtIndex(int index, string valueName);
    }
}
