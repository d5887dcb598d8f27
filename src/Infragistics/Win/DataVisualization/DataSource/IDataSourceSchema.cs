namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>The shape of a data source's rows.</summary>
    public interface IDataSourceSchema
    {
        /// <summary>The names of the rows' properties.</summary>
        string[] PropertyNames { get; }

        /// <summary>The names of the properties that make up the primary key, or null.</summary>
        string[] PrimaryKey { get; }
    }
}
