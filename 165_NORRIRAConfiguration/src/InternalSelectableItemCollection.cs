/*
 * Observable settings collection of selectable items that can select and unselect its members and
 * exposes them as ISelectable. The bulk operations SelectAll, UnselectAll, AddRange and
 * SelectRange suspend the base class's PropertyChanged notifications while they run, then raise
 * one "Item" notification, so listeners see one change instead of one per item. Single Select and
 * Unselect do not suspend, so each item change may be forwarded on its own when item notifications
 * are enabled. Enumeration goes through a small wrapper that casts each stored item to
 * ISelectable.
 */
using System.Collections;
using System.Collections.Generic;

namespace NORRIRA.Configuration
{
    [System.Serializable]
    internal class InternalSelectableItemCollection<T> : InternalSettingsCollection<T>, IEnumerable<ISelectable>,
        ISelectableItems where T : ISelectable
    {
        /// <summary>
        /// Hides the base IEnumerator&lt;T&gt;, so foreach over this type yields ISelectable; the
        /// wrapper walks the collection's non-generic enumerator.
        /// </summary>
        public new IEnumerator<ISelectable> GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// Builds a new List on each read, so the result is a snapshot: adding to it does not
        /// change the collection, and later selection changes do not update it.
        /// </summary>
        public virtual ICollection<ISelectable> SelectedItems
        {
            get
            {
                var selectedItems = new List<ISelectable>();

                foreach (ISelectable item in this)
                {
                    var item2 = (T) item;
                    if (item2.Selected)
                        selectedItems.Add(item2);
                }

                return selectedItems;
            }
        }

        public void Select(T item)
        {
            foreach (ISelectable item2 in this)
            {
                T item3 = (T) item2;
                // Every item equal to the argument is marked, not only the first; an argument with
                // no match is ignored.
                if (item3.Equals(item))
                {
                    item3.Selected = true;
                }
            }
        }

        public void SelectAll()
        {
            SuspendNotify();
            foreach (ISelectable item in this)
            {
                var item2 = (T) item;
                item2.Selected = true;
            }
            ResumeNotify();

            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item"));
        }

        public void Unselect(T item)
        {
            foreach (ISelectable item2 in this)
            {
                T item3 = (T)item2;
                if (item3.Equals(item))
                {
                    item3.Selected = false;
                }
            }
        }

        public void UnselectAll()
        {
            SuspendNotify();
            foreach (ISelectable item in (IEnumerable) this)
            {
                var item2 = (T) item;
                item2.Selected = false;
            }
            ResumeNotify();

            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item"));
        }

        /// <summary>
        /// Passes a null owner, so notifications raised here carry a null sender unless Owner is
        /// assigned later.
        /// </summary>
        public InternalSelectableItemCollection(bool supportINotifyPropertyChanged) : base(null, supportINotifyPropertyChanged)
        {
        }

        public void AddRange(IEnumerable<T> range)
        {
            SuspendNotify();
            foreach (T item in range)
            {
                this.Add(item);
            }
            ResumeNotify();

            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item"));
        }

        public void SelectRange(IEnumerable<T> range)
        {
            // Select does not suspend on its own, so the suspension holds for the whole loop; the
            // flag is a plain bool and does not nest, so any ResumeNotify turns notifications back
            // on.
            SuspendNotify();
            foreach (T item in range)
            {
                Select(item);
            }
            ResumeNotify();

            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item"));
        }

        [System.Serializable]
        private struct Enumerator : IEnumerator<ISelectable>, System.IDisposable, System.Collections.IEnumerator
        {
            private readonly System.Collections.IEnumerator enumerator;

            internal Enumerator(ICollection list)
            {
                this.enumerator = list.GetEnumerator();
            }

            public void Dispose()
            {
            }

            public bool MoveNext()
            {
                return this.enumerator.MoveNext();
            }

            public ISelectable Current
            {
                get
                {
                    return (ISelectable) this.enumerator.Current;
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return this.enumerator.Current;
                }
            }

            void System.Collections.IEnumerator.Reset()
            {
                this.enumerator.Reset();
            }
        }
    }
}
