/*
 * Forwards each set, clear, insert and remove notification from a data provider unchanged to the
 * matching On... method of the BaseDataSource given at construction. It keeps no state other than
 * that owner.
 */
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
    class DefaultDataSourceDataProviderUpdateNotifier : IDataSourceDataProviderUpdateNotifier, ISupportsDataChangeNotifications
    {
        BaseDataSource _owner;

        public DefaultDataSourceDataProviderUpdateNotifier(BaseDataSource owner)
        {
            _owner = owner;
        }

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            _owner.OnSetItem(index, oldItem, newItem);
        }

        public void NotifyClearItems()
        {
            _owner.OnClearItems();
        }

        public void NotifyInsertItem(int index, object newItem)
        {
            _owner.OnInsertItem(index, newItem);
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            _owner.OnRemoveItem(index, oldItem);
        }
    }
}
