/*
 * Wraps a single PersistentSettingsBase object as a selection handler without set support. Reload,
 * Reset, Save and PropertyChanged subscriptions are forwarded to that object. EditObject and
 * ResultObject both return it. The set members report no sets, hand back an empty Guid and empty
 * name from CreateSet and SelectedItem, and ignore rename, removal and selection requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Configuration;

namespace NORRIRA.Windows.Forms.SelectionHandlers
{
    class PersistentSettingsBaseSelectionHandler : ISelectionHandler
    {
        readonly PersistentSettingsBase settings;

        public void Reload()
        {
            settings.Reload();
        }

        public void Reset()
        {
            settings.Reset();
        }

        public void Save()
        {
            settings.Save();
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Handlers are attached directly to the settings object, so the sender they receive is
            // whatever that object passes when it raises the event.
            add { settings.PropertyChanged += value; }
            remove { settings.PropertyChanged -= value; }
        }

        public object ResultObject
        {
            get { return EditObject; }
        }

        public object EditObject
        {
            get { return settings; }
        }

        public bool SupportsSets
        {
            get { return false; }
        }

        public Tuple<Guid, string> SelectedItem
        {
            get { return Tuple.Create(Guid.Empty, string.Empty); }
            set { } 
        }

        public IEnumerable<Tuple<Guid, string>> Sets
        {
            get { return Enumerable.Empty<Tuple<Guid, string>>(); }
        }

        public Tuple<Guid, string> CreateSet(string name, Guid? sourceIdentity = null)
        {
            // An empty Guid is returned because no set is ever created here.
            return new Tuple<Guid, string>(Guid.Empty, string.Empty);
        }

        public void RemoveSet(Guid item1)
        {
        }

        public void RenameSet(Tuple<Guid, string> set, string name)
        {
        }

        public static PersistentSettingsBaseSelectionHandler CreateSelector(PersistentSettingsBase settings)
        {
            return new PersistentSettingsBaseSelectionHandler(settings);
        }

        private PersistentSettingsBaseSelectionHandler(PersistentSettingsBase settings)
        {
            this.settings = settings;
        }
    }
}
