/*
 * Holds one checkable entry for binding: a display name, the wrapped object and a three-state
 * Selected flag that raises change notifications through the Prism base. Setting Selected also
 * calls a virtual hook so derived types can react, while SetSelectedWithoutPropagation updates the
 * flag and notifies the view without calling that hook.
 */
using Microsoft.Practices.Prism.Mvvm;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class SelectableItem : BindableBase
    {
        private bool? selected;
        private string displayName;
        private object internalItem;

        public SelectableItem(string displayName, object item)
        {
            DisplayName = displayName;
            InternalItem = item;
            // Writes the field directly, so construction raises no PropertyChanged and never calls
            // the virtual hook on a partly built derived object.
            selected = false;
        }

        public object Item
        {
            get
            {
                return InternalItem;
            }
        }

        public string DisplayName
        {
            get
            {
                return displayName;
            }
            private set
            {
                displayName = value;
            }
        }

        public bool? Selected
        {
            get
            {
                return selected;
            }

            set
            {
                SetProperty(ref selected, value);
                // The hook runs even when SetProperty found the value unchanged and raised
                // nothing.
                OnSelectedChanged();
            }
        }

        protected virtual void OnSelectedChanged()
        {}

        protected void SetSelectedWithoutPropagation(bool? selected)
        {
            SetProperty(ref this.selected, selected);
        }

        protected internal object InternalItem
        {
            get
            {
                return internalItem;
            }
            set
            {
                internalItem = value;
            }
        }
    }
}
