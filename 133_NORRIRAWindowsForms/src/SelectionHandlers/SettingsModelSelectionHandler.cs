/*
 * Exposes the parameter sets of an ISettings model as selectable sets, editing the selected one
 * through a lazily built view. Changing the selected Guid replaces the Lazy, so the view is built
 * on first use by EditObject, Save or RenameSet. Building it subscribes this handler to the view's
 * PropertyChanged, which forwards to outside subscribers. ResultObject instead returns the stored
 * parameters, and Save applies pending view edits before saving the settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Configuration.SettingsModel;

namespace NORRIRA.Windows.Forms.SelectionHandlers
{
    class SettingsModelSelectionHandler : ISelectionHandler
    {
        /// <summary>
        /// Starts with a no-op delegate, so OnPropertyChanged can invoke it without a null check,
        /// even after every outside subscriber has been removed.
        /// </summary>
        PropertyChangedEventHandler propertyChanged = (sender, args) => { };
        readonly ISettings settings;
        Tuple<Guid, string> selectedItem = Tuple.Create(Guid.Empty, string.Empty);
        /// <summary>
        /// Until a real selection is made the Lazy yields null, so EditObject returns null and Save
        /// skips Apply.
        /// </summary>
        Lazy<SettingsParametersView> selectedView =
            new Lazy<SettingsParametersView>(() => null);

        public void Reload()
        {
        }

        public void Reset()
        {
        }

        public void Save()
        {
            // Reading Value builds the view if it does not exist yet. Apply pushes the view's
            // edits into the parameters before settings.Save persists them.
            if (selectedView.Value != null)
            { selectedView.Value.Apply(); }

            settings.Save();
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChanged += value; }
            remove { this.propertyChanged -= value; }
        }

        public object ResultObject
        {
            get
            {
                SettingsParameters object_;

                // Looks up the stored parameters by the selected Guid; an unknown Guid, such as
                // the empty one when no sets exist, yields null.
                if (settings.TryGetParameterSet(SelectedItem.Item1, out object_))
                { return object_; }

                return null;
            }
        }

        public object EditObject
        {
            get { return selectedView.Value; }
        }

        public bool SupportsSets
        {
            get { return true; }
        }

        public Tuple<Guid, string> SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // Only Guids are compared. Selecting (g,"A") and then (g,"B") keeps the old tuple,
                // so the name stays "A", and the existing view stays too.
                if (selectedItem.Item1 != value.Item1)
                {
                    selectedItem = value;
                    // The previous view is dropped; a fresh view is built for the new Guid on next
                    // access.
                    selectedView = new Lazy<SettingsParametersView>(OnGetSelectedView);
                }
            }
        }

        public IEnumerable<Tuple<Guid, string>> Sets
        {
            get { return settings.SettingsParameterSetsIdentities; }
        }

        public Tuple<Guid, string> CreateSet(string name, Guid? sourceIdentity = null)
        {
            SettingsParametersView view;

            // A failed creation returns the empty tuple. On success the view is applied first, so
            // the new set is stored before its identity is returned.
            if (!settings.TryCreateParameterSetView(name, out view, sourceIdentity))
            { return Tuple.Create(Guid.Empty, string.Empty); }

            view.Apply();

            return Tuple.Create(view.InstanceIdentity, view.Name);
        }

        public void RemoveSet(Guid item)
        {
            settings.RemoveParameterSet(item);
        }

        public void RenameSet(Tuple<Guid, string> set, string name)
        {
            // Renaming the selected set goes through the cached view, so its pending edits and the
            // new name are applied together. Other sets get a fresh view from GetView.
            var view = set.Item1 == SelectedItem.Item1
                ? selectedView.Value : GetView(set.Item1);

            if (view != null)
            {
                view.Name = name;
                view.Apply();
            }
        }

        public static SettingsModelSelectionHandler CreateSelector(ISettings settings)
        {
            var selector = new SettingsModelSelectionHandler(settings);
            // Picks the first set, or the empty tuple when there are none. Because selectedItem
            // already holds Guid.Empty, the empty tuple is no change, and the Lazy keeps yielding
            // null.
            selector.SelectedItem = settings.SettingsParameterSetsIdentities.
                FirstOrDefault() ?? Tuple.Create(Guid.Empty, string.Empty);
            return selector;
        }

        private SettingsModelSelectionHandler(ISettings settings)
        {
            this.settings = settings;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            propertyChanged(sender, args);
        }

        private SettingsParametersView GetView(Guid identity)
        {
            SettingsParametersView view = null;
            SettingsParameters parameters;
            // When no parameters exist for the Guid, view stays null and the callers skip their
            // work.
            if (settings.TryGetParameterSet(identity, out parameters))
            {
                settings.TryGetParameterSetView(parameters, out view);
            }
            return view;
        }

        private SettingsParametersView OnGetSelectedView()
        {
            var view = GetView(SelectedItem.Item1);

            // Subscribes only the view built for the current selection, so change events come from
            // the set being edited.
            if (view != null)
            { view.PropertyChanged += OnPropertyChanged; }

            return view;
        }
    }
}
