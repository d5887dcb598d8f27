namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>Takes the notifications of changes to a list of rows.</summary>
    public interface ISupportsDataChangeNotifications
    {
        /// <summary>A row was replaced.</summary>
        void NotifySetItem(int index, object oldItem, object newItem);

        /// <summary>All rows were removed.</summary>
        void NotifyClearItems();

        /// <summary>A row was inserted.</summary>
        void NotifyInsertItem(int index, object newItem);

        /// <summary>A row was removed.</summary>
        void NotifyRemoveItem(int index, object oldItem);
    }
}
