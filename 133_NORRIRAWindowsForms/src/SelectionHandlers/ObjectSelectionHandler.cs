/*
 * Wraps one arbitrary object as a selection handler with no sets and nothing to persist.
 * EditObject and ResultObject both return that same wrapped instance. The set operations hand back
 * an empty Guid and empty name, or do nothing. PropertyChanged subscriptions are dropped, so
 * subscribers are never notified. Instances come only from CreateSelector, since the constructor
 * is private.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace NORRIRA.Windows.Forms.SelectionHandlers
{
    class ObjectSelectionHandler : ISelectionHandler
    {
        readonly object selected;

        public void Reload()
        {
        }

        public void Reset()
        {
        }

        public void Save()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { }
            remove { }
        }

        public object ResultObject
        {
            get { return EditObject; }
        }

        public object EditObject
        {
            get { return selected; }
        }

        public bool SupportsSets
        {
            get { return false; }
        }

        public Tuple<Guid, string> SelectedItem
        {
            // The setter discards its value, so reading back always yields the empty Guid and
            // empty string.
            get { return Tuple.Create(Guid.Empty, string.Empty); }
            set { }
        }

        public IEnumerable<Tuple<Guid, string>> Sets
        {
            get { return Enumerable.Empty<Tuple<Guid, string>>(); }
        }

        public Tuple<Guid, string> CreateSet(string name, Guid? sourceIdentity = null)
        {
            return Tuple.Create(Guid.Empty, string.Empty);
        }

        public void RemoveSet(Guid item1)
        {
        }

        public void RenameSet(Tuple<Guid, string> set, string name)
        {
        }

        public static ObjectSelectionHandler CreateSelector(object selected)
        {
            return new ObjectSelectionHandler(selected);
        }

        private ObjectSelectionHandler(object selected)
        {
            this.selected = selected;
        }
    }
}
