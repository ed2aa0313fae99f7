/*
 * Builds a tree of three-state checkable items in which each node links to its parent and its
 * children. Setting Selected on a node pushes that state to every descendant, then walks up
 * through the ancestors. Each ancestor becomes true when all its children are true, false when all
 * are false, and null otherwise. Find walks the subtree depth-first to collect matching nodes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class SelectableTreeItem<T> : SelectableItem<T>
    {
        private readonly ObservableCollection<SelectableTreeItem<T>> children;
        private SelectableTreeItem<T> parent;

        public SelectableTreeItem(string displayName, IEnumerable<SelectableTreeItem<T>> children, T item)
            : base(displayName, item)
        {
            this.children = new ObservableCollection<SelectableTreeItem<T>>(children);
            foreach (var child in this.children)
            {
                // Upward propagation depends on this parent link, which Add also sets for children
                // added later.
                child.parent = this;
            }
        }

        public SelectableTreeItem(string displayName, T item)
            : this(displayName, Enumerable.Empty<SelectableTreeItem<T>>(), item)
        {
        }

        public SelectableTreeItem(string displayName, IEnumerable<SelectableTreeItem<T>> children)
            : this(displayName, children, default(T))
        {
        }

        public ObservableCollection<SelectableTreeItem<T>> Children
        {
            get
            {
                return children;
            }
        }

        public void Add(SelectableTreeItem<T> child)
        {
            child.parent = this;
            children.Add(child);
        }

        public IEnumerable<SelectableTreeItem<T>> Find(System.Predicate<SelectableTreeItem<T>> predicate)
        {
            // Pre-order and lazy: the node comes before its descendants, and nothing is tested
            // until the result is enumerated.
            if (predicate(this))
            {
                yield return this;
            }

            foreach (var child in children)
            {
                foreach (var childResult in child.Find(predicate))
                {
                    yield return childResult;
                }
            }
        }

        protected override void OnSelectedChanged()
        {
            OnSelectedChanged(true, Selected);
            OnSelectedChanged(false, Selected);
        }

        private void OnSelectedChanged(bool parentToChild, bool? state)
        {
            if (parentToChild)
            {
                if (children != null)
                {
                    foreach (var child in children)
                    {
                        // The child is set without the hook so it does not start its own upward
                        // pass, and the recursive call carries the state further down.
                        child.SetSelectedWithoutPropagation(state);
                        child.OnSelectedChanged(true, state);
                    }
                }
            }
            else
            {
                if (parent != null)
                {
                    var allOtherChildItems = parent.children;

                    // Example: a parent whose children are true, false and false becomes null;
                    // with all false it becomes false; any null child also makes it null.
                    if (allOtherChildItems.All(s => s.Selected.HasValue && s.Selected.Value))
                    {
                        parent.SetSelectedWithoutPropagation(true);
                    }
                    else if (allOtherChildItems.Any(s => !s.Selected.HasValue || s.Selected.Value))
                    {
                        parent.SetSelectedWithoutPropagation(null);
                    }
                    else
                    {
                        parent.SetSelectedWithoutPropagation(false);
                    }
                    // The state argument is not used on the upward path, so null here only
                    // continues the walk to the root, and each ancestor is recomputed from its own
                    // children.
                    parent.OnSelectedChanged(false, null);
                }
            }
        }
    }
}
