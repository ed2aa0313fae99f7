/*
 * Adapts a persistable collection of named identities to the selection-handler contract, treating
 * each item as a set keyed by its Guid. Reload, Reset, Save and PropertyChanged subscriptions pass
 * straight through to the collection. The selected item is both the edit and the result object.
 * Set creation, removal and renaming locate items by comparing Identity against the given Guid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Configuration;

namespace NORRIRA.Windows.Forms.SelectionHandlers
{
    class PersistableCollectionSelectionHandler : ISelectionHandler
    {
        IPersistableCollection<INameIdentity, INameIdentity> settingsSetDefault;

        public void Reload()
        {
            settingsSetDefault.Reload();
        }

        public void Reset()
        {
            settingsSetDefault.Reset();
        }

        public void Save()
        {
            settingsSetDefault.Save();
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { settingsSetDefault.PropertyChanged += value; }
            remove { settingsSetDefault.PropertyChanged -= value; }
        }

        public object ResultObject
        {
            get { return EditObject; }
        }

        public object EditObject
        {
            get { return settingsSetDefault.SelectedItem; }
        }

        public bool SupportsSets
        {
            get { return true; }
        }

        public Tuple<Guid, string> SelectedItem
        {
            get
            {
                // With nothing selected, callers receive the same empty Guid and empty name that
                // the no-set handlers use.
                if (settingsSetDefault.SelectedItem == null)
                    return Tuple.Create(Guid.Empty, string.Empty);

                var settings = settingsSetDefault.SelectedItem;
                return Tuple.Create(settings.Identity, settings.Name);
            }

            set
            {
                // Only the Guid of the incoming tuple is used for the lookup; its name is ignored.
                // The selection becomes whatever Get returns for that identity.
                settingsSetDefault.SelectedItem = settingsSetDefault.Get(n => n.Identity == value.Item1);
            }
        }

        public IEnumerable<Tuple<Guid, string>> Sets
        {
            get
            {
                return settingsSetDefault
                    .Items
                    .Select(s => Tuple.Create(s.Identity, s.Name));
            }
        }

        public Tuple<Guid, string> CreateSet(string name, Guid? sourceIdentity = null)
        {
            INameIdentity identity;

            if (sourceIdentity.HasValue)
            {
                // sourceIdentity stays a nullable Guid here, so the lambda uses the lifted
                // equality comparison against each item's Identity.
                var source = settingsSetDefault.Get(n => n.Identity == sourceIdentity);
                identity = settingsSetDefault.CloneAndAdd(name, MethodHelper.GetAccurateMethodName(), source);
            }
            else
            { identity = settingsSetDefault.CreateAndAdd(name, MethodHelper.GetAccurateMethodName()); }

            return Tuple.Create(identity.Identity, identity.Name);
        }

        public void RemoveSet(Guid item1)
        {
            // Removal goes through the collection's predicate overload, matching every item whose
            // Identity equals the given Guid.
            settingsSetDefault.Remove(n => n.Identity == item1);
        }

        public void RenameSet(Tuple<Guid, string> set, string name)
        {
            var i = settingsSetDefault.Get(n => n.Identity == set.Item1);

            // The name is changed on the collection's own item in place; persisting it is left to
            // a later Save.
            i.Name = name;
        }

        public static PersistableCollectionSelectionHandler CreateSelector(IPersistableCollection<INameIdentity, INameIdentity> settingsSetDefault)
        {
            return new PersistableCollectionSelectionHandler(settingsSetDefault){ settingsSetDefault = settingsSetDefault };
        }

        private PersistableCollectionSelectionHandler(IPersistableCollection<INameIdentity, INameIdentity> settingsSetDefault)
        {
            this.settingsSetDefault = settingsSetDefault;
        }
    }
}
