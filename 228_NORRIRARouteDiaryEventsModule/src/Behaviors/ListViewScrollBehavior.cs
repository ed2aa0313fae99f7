/*
 * Keeps a WPF ListView scrolled to its newest entry: attaching subscribes to change notifications
 * from its Items collection, detaching unsubscribes, and each add, remove or reset queues a scroll
 * to the last item.
 */
using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace NORRIRA.RouteDiary.EventsModule.Behaviors
{
    public class ListViewScrollBehavior : Behavior<ListView>
    {
        private ListView listView;

        protected override void OnAttached()
        {
            base.OnAttached();
            listView = AssociatedObject;
            ((INotifyCollectionChanged)listView.Items).CollectionChanged += OnCollectionChanged;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            listView = AssociatedObject;
            ((INotifyCollectionChanged)listView.Items).CollectionChanged -= OnCollectionChanged;
        }

        private void OnCollectionChanged(object sender, System.EventArgs e)
        {
            // The scroll is queued on the dispatcher so it runs after the collection change has
            // finished; an empty list scrolls nowhere.
            listView?.Dispatcher.BeginInvoke((System.Action)(() =>
            {
                if (listView.Items.Count > 0)
                {
                    object item = listView.Items[listView.Items.Count - 1];
                    listView.ScrollIntoView(item);
                }
            }));
        }
    }
}
