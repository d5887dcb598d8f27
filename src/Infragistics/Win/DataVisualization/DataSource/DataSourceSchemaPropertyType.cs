namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>The type of a property of a data source's rows.</summary>
    public enum DataSourceSchemaPropertyType
    {
        /// <summary>Any other type.</summary>
        ObjectValue,

        /// <summary>A string.</summary>
        StringValue,

        /// <summary>A 32-bit integer.</summary>
        IntValue,

        /// <summary>A 64-bit integer.</summary>
        LongValue,

        /// <summary>A double.</summary>
        DoubleValue,

        /// <summary>A decimal.</summary>
        DecimalValue,

        /// <summary>A boolean.</summary>
        BooleanValue,

        /// <summary>A date and time.</summary>
        DateTimeValue
    }
}
