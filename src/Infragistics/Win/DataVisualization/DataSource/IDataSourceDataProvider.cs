using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>Provides the rows, schema and change notifications behind a data source.</summary>
    public interface IDataSourceDataProvider : ISupportsDataChangeNotifications
    {
        /// <summary>The execution context the provider runs its work on.</summary>
        IDataSourceExecutionContext ExecutionContext { get; set; }

        /// <summary>Whether the provider holds back its automatic refreshes.</summary>
        bool DeferAutoRefresh { get; set; }

        /// <summary>The properties the consumer asks for, or null for all.</summary>
        string[] PropertiesRequested { get; set; }

        /// <summary>Where the provider reports the changes to its rows.</summary>
        IDataSourceDataProviderUpdateNotifier UpdateNotifier { get; set; }

        /// <summary>Whether the provider's notifications use the indexes of its source.</summary>
        bool NotifyUsingSourceIndexes { get; }

        /// <summary>The sorts the provider applies.</summary>
        SortDescriptionCollection SortDescriptions { get; }

        /// <summary>The groupings the provider applies.</summary>
        SortDescriptionCollection GroupDescriptions { get; }

        /// <summary>The filters the provider applies.</summary>
        FilterExpressionCollection FilterExpressions { get; }

        /// <summary>The number of rows.</summary>
        int ActualCount { get; }

        /// <summary>The schema of the rows, or null until it is known.</summary>
        IDataSourceSchema ActualSchema { get; }

        /// <summary>Whether IndexOfItem is supported.</summary>
        bool IsItemIndexLookupSupported { get; }

        /// <summary>Whether IndexOfKey is supported.</summary>
        bool IsKeyIndexLookupSupported { get; }

        /// <summary>Raised when the schema or the count of the rows changes.</summary>
        event EventHandler<DataSourceDataProviderSchemaChangedEventArgs> SchemaChanged;

        /// <summary>Returns the value of a property of a row.</summary>
        object GetItemValue(object item, string valueName);

        /// <summary>Returns the index of a row, or -1.</summary>
        int IndexOfItem(object item);

        /// <summary>Returns the index of the row with a primary key, or -1.</summary>
        int IndexOfKey(object[] key);

        /// <summary>Returns the type of a property of the rows.</summary>
        DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath);

        /// <summary>Queues a refresh of the provider's rows.</summary>
        void QueueAutoRefresh();

        /// <summary>Runs a queued refresh now.</summary>
        void FlushAutoRefresh();

        /// <summary>Refreshes the provider's rows now.</summary>
        void Refresh();
    }
}
