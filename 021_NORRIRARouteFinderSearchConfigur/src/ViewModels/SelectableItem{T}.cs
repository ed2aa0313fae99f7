/*
 * Adds a typed view of the wrapped item, with a constructor that uses the item's ToString as the
 * display name, or null for a null item.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class SelectableItem<T> : SelectableItem
    {
        public SelectableItem (T item)
            : base(item == null ? null : item.ToString(), item)
        {
        }

        public SelectableItem(string displayName, T item) : base(displayName, item)
        {
        }

        public T Item
        {
            get
            {
                return (T)InternalItem;
            }
        }
    }
}
