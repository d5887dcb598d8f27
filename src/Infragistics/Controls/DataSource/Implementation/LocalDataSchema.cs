using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>The schema a local data provider reads from its items: property names, their types and the primary key.</summary>
    class LocalDataSchema : IDataSourceSchema
    {
        #region Constructor

        /// <summary>
        /// The arrays are kept as given. PropertyTypes must have one entry per name, in the same
        /// order. PrimaryKey may be null.
        /// </summary>
        public LocalDataSchema(string[] propertyNames, DataSourceSchemaPropertyType[] propertyTypes, string[] primaryKey)
        {
            this.PropertyNames = propertyNames;
            this.PropertyTypes = propertyTypes;
            this.PrimaryKey = primaryKey;
        }

        #endregion // Constructor

        #region Properties

        public string[] PropertyNames { get; private set; }

        /// <summary>The type of each property, in the order of PropertyNames.</summary>
        public DataSourceSchemaPropertyType[] PropertyTypes { get; private set; }

        public string[] PrimaryKey { get; private set; }

        #endregion // Properties
    }
}
