namespace NORRIRA.Components.LabelHandling
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;

    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel.Settings;

    using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

    /// <summary>
    /// Represents the live label manager
    /// </summary>
    [Serializable]
    public class LiveManager : BaseManager, ILiveLabelManager
    {
        private readonly Dictionary<string, MostRecentlyUsedItem> dictionary;
        /// <summary>
        /// Live provider objects are left out when this manager is serialized.
        /// </summary>
        [NonSerialized]
        private readonly ProviderRegistry providerRegistry;
        private LabelManagerSettings settings;

        /// <summary>
        /// Initializes a new instance of the <see cref="LiveManager"/> class.
        /// </summary>
        /// <param name="notificationBroker">The notification broker</param>
        public LiveManager(INotificationBroker notificationBroker)
            : base(notificationBroker)
        {
            // Keyed by recurring identity, so a returning provider finds its earlier label here;
            // each identity has at most one entry.
            this.dictionary = new Dictionary<string, MostRecentlyUsedItem>();
            this.providerRegistry = new ProviderRegistry();
            this.Settings = new LabelManagerSettings();

            // First load labels
            foreach (var label in this.Settings.Labels)
            {
                // Labels are loaded before any recent-use entries, because those entries are only
                // kept when their label already exists.
                this.Add(new ProviderLabelItem(new Label(label), this.providerRegistry));
            }

            // Next load the static labels
            foreach (var label in this.Settings.StaticLabels)
            {
                this.AddStatic(new ProviderLabelItem(new Label(label), this.providerRegistry));
            }

            // Load the most recently used static labels
            LabelItem item;
            foreach (var mru in this.Settings.StaticAssigned)
            {
                // A saved entry whose static label no longer exists is dropped rather than
                // restored.
                item = this.GetStaticLabelItem(new Label(mru.Label));
                if (item != null)
                {
                    this.AddStaticMru(mru.RecurringIdentity, mru.Time, item);
                }

            }

            // Load the most recently used labels
            foreach (var mru in this.Settings.MostRecentlyUsed)
            {
                // A saved entry whose label is no longer configured is dropped.
                item = this.GetLabelItem(new Label(mru.Label));
                if (item != null)
                {
                    this.AddMostRecentlyUsed(mru.RecurringIdentity, mru.Time, item);
                }
            }
        }

        /// <summary>
        /// Gets or sets the label manager settings.
        /// </summary>
        /// <value>The label manager settings.</value>
        /// <remarks>The settings are written to disk within the <c>Save</c> method.</remarks>
        public LabelManagerSettings Settings
        {
            get
            {
                return this.settings;
            }

            protected set
            {
                this.settings = value;
            }
        }

        /// <summary>
        /// Gets the MRU collection.
        /// </summary>
        /// <value>
        /// The MRU collection.
        /// </value>
        private Dictionary<string, MostRecentlyUsedItem> MostRecentlyUsed
        {
            get
            {
                return this.dictionary;
            }
        }

        /// <summary>
        /// Assigns the label to a specified provider if one is available
        /// </summary>
        /// <param name="provider">The provider to have the label assigned</param>        
        /// <returns>True if successfulll assigned; otherwise false.</returns>
        public bool AssignLabel(IServiceProvider provider)
        {
            // Lock the operation
            lock (this.SyncRoot)
            {
                // First try to get a static label
                if (this.TryGetOrAssignStaticLabel(provider))
                {
                    return true;
                }

                var available = this.NextAvailableLabel;
                if (available != null)
                {
                    // This goes through the unforced path. It is refused if the provider is active
                    // or if its current label matches a static label.
                    return this.AssignLabel(provider, available);
                }
            }

            return false;
        }

        /// <summary>
        /// Releases the label assigned to the specified provider
        /// </summary>
        /// <param name="provider">The provider to release</param>
        public void ReleaseLabel(IServiceProvider provider)
        {
            this.UnassignProvider(provider);
        }

        /// <summary>
        /// Gets the label assigned to the specified provider if one is available
        /// </summary>
        /// <param name="provider">The provider to check</param>
        /// <returns>The assigned label or <c>Empty</c></returns>
        public Label GetLabel(IServiceProvider provider)
        {
            return base.GetLabel(new ProviderCompoundIdentity(provider.ProviderDescriptor.InstanceIdentity));
        }

        /// <summary>
        /// Assigns a label to a service provider
        /// </summary>
        /// <param name="provider">The service provider to assign the label to</param>
        /// <param name="label">The lable to attempt to assign</param>
        /// <returns>True if successful; othewise false.</returns>
        public bool AssignLabel(IServiceProvider provider, Label label)
        {
            return this.AssignLabel(provider, label, false);
        }

        /// <summary>
        /// Assigns a label to a service provider
        /// </summary>
        /// <param name="provider">The service provider to assign the label to</param>
        /// <param name="label">The lable to attempt to assign</param>
        /// <param name="force">Forces the label to be assigned if possible</param>
        /// <returns>True if successful; othewise false.</returns>
        public bool AssignLabel(IServiceProvider provider, Label label, bool force)
        {
            // An active provider is refused before any lock is taken.
            if (provider.Active)
            {
                return false;
            }

            bool retVal;

            // Lock the operation
            lock (this.SyncRoot)
            {
                // If forcing or no static labels
                if (force || this.GetStaticLabelItem(provider.Label) == null)
                {
                    retVal = this.AssignLabel(
                        new ProviderCompoundIdentity(provider.ProviderDescriptor.InstanceIdentity),
                        provider.ProviderDescriptor.RecurringIdentity,
                        label,
                        force,
                        false);
                }
                else
                {
                    return false;
                }
            }

            // The registry is updated outside the lock and only after a successful assignment.
            if (retVal)
            {
                this.providerRegistry.AddProvider(provider.ProviderDescriptor.InstanceIdentity, provider);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the provider compound identity for the specified label
        /// </summary>
        /// <param name="label">The label to locate</param>
        /// <returns>The provider compound identity; otherwise <c>ProviderCompoundIdentity.Empty</c>.</returns>
        public ProviderCompoundIdentity GetProviderIdentity(Label label)
        {
            ProviderCompoundIdentity identity;

            // Lock the operation
            lock (this.SyncRoot)
            {
                // If several identities share an assigned item with this label, the first one
                // listed is returned.
                identity = (from item in this.LabelItems
                            from id in item.Identities
                            where item.Label == label
                            select new { item, id }).Where((pair) => pair.item.IsAssigned).Select((pair) => pair.id).FirstOrDefault();
            }

            // FirstOrDefault yields null when nothing matches, which is mapped to Empty so callers
            // never see null.
            return identity ?? ProviderCompoundIdentity.Empty;
        }

        public override void Save()
        {
            // Lock the operation
            lock (this.SyncRoot)
            {
                // Both lists are cleared before refilling, so each save writes a full snapshot
                // rather than appending to the previous one.
                this.Settings.Labels.Clear();
                var labels = from item in this.LabelItems
                             select item.Label.Content;

                foreach (var label in labels)
                {
                    this.Settings.Labels.Add(label);
                }

                this.Settings.MostRecentlyUsed.Clear();
                var MRUs = from mru in this.MostRecentlyUsed
                           select new NORRIRA.ServiceModel.Settings.MostRecentlyUsed(mru.Key, mru.Value.Time, mru.Value.Item.Label.Content);

                foreach (var mru in MRUs)
                {
                    this.Settings.MostRecentlyUsed.Add(mru);
                }

                ((SettingsBase)this.Settings).Save();
            }
        }

        /// <summary>
        /// Clears all entries
        /// </summary>
        public override void Clear()
        {
            // Lock the operation
            lock (this.SyncRoot)
            {
                base.Clear();

                this.dictionary.Clear();
                // The persisted list is emptied and saved at once, so the cleared assignments do
                // not come back on the next start.
                this.Settings.MostRecentlyUsed.Clear();
                ((SettingsBase)this.Settings).Save();
            }
        }

        /// <summary>
        /// Assigns a label to the specified identity
        /// </summary>
        /// <param name="providerIdentity">The compound identity of the provider to assgin</param>
        /// <param name="recurringIdentity">The recurring identity of the provider</param>
        /// <param name="item">The item to assign</param>       
        protected override void Assign(ProviderCompoundIdentity providerIdentity, string recurringIdentity, LabelItem item)
        {
            MostRecentlyUsedItem mru;
            // If this identity last held the same item, that earlier time is carried onto the item
            // before the entry is replaced. TryGetOrAssignStaticLabel compares against this time
            // when deciding on a takeover.
            if (this.dictionary.TryGetValue(recurringIdentity, out mru))
            {
                if (mru.Item == item)
                {
                    item.PreviousAssignedTime = mru.Time;
                }

                // The old entry is removed first because Dictionary.Add throws on a duplicate key.
                this.dictionary.Remove(recurringIdentity);
            }

            this.dictionary.Add(recurringIdentity, new MostRecentlyUsedItem(item));
            // Save takes SyncRoot again while callers already hold it. Monitor locks are reentrant
            // on the same thread, so this does not deadlock.
            this.Save();

            base.Assign(providerIdentity, recurringIdentity, item);
        }

        /// <summary>
        /// Adds the a most recently used entry
        /// </summary>
        /// <param name="recurringIdentity">The provider's recurring identity</param>
        /// <param name="time">The time the prvoider was assigned</param>
        /// <param name="item">The <see cref="LabelItem"/> to assign</param>
        private void AddMostRecentlyUsed(string recurringIdentity, DateTime time, LabelItem item)
        {
            if (this.dictionary.ContainsKey(recurringIdentity))
            {
                return;
            }

            // A duplicate identity keeps the first entry loaded and ignores later ones.
            this.dictionary.Add(recurringIdentity, new MostRecentlyUsedItem(time, item));
        }

        /// <summary>
        /// Tries to get and assign a static label item to the specified provider
        /// </summary>
        /// <param name="provider">The provider to try the operation on</param>
        /// <returns>True if successful; othewise false</returns>
        private bool TryGetOrAssignStaticLabel(IServiceProvider provider)
        {
            var compound = new ProviderCompoundIdentity(provider.ProviderDescriptor.InstanceIdentity);
            var recurring = provider.ProviderDescriptor.RecurringIdentity;

            // A provider that already holds its label succeeds without touching the recent-use
            // list.
            if (this.CheckAlreadyAssigned(compound, recurring))
            {
                return true;
            }

            var mru = this.GetMostRecentlyUsed(recurring);
            if (mru == null)
            {
                // With no recent entry, AssignLabel falls back to the next available label.
                return false;
            }

            // Check if assigned to different provider
            if (mru.Item.IsAssigned && !mru.Item.IsAssignedTo(compound))
            {
                // Only take the label over when this provider used it more recently
                if (mru.Time > mru.Item.PreviousAssignedTime
                    && this.AssignLabel(compound, recurring, mru.Item.Label, true, false))
                {
                    this.providerRegistry.AddProvider(provider.ProviderDescriptor.InstanceIdentity, provider);
                    return true;
                }

                return false;
            }

            // Here the label is either free or already tied to this provider, so it is assigned
            // without forcing.
            this.Assign(compound, recurring, mru.Item);
            this.providerRegistry.AddProvider(provider.ProviderDescriptor.InstanceIdentity, provider);

            return true;
        }

        /// <summary>
        /// Unassigns a provider
        /// </summary>
        /// <param name="provider">The provider to unassign</param>     
        private void UnassignProvider(IServiceProvider provider)
        {
            // Lock the operation
            lock (this.SyncRoot)
            {
                // Format identities
                this.Unassign(new ProviderCompoundIdentity(provider.ProviderDescriptor.InstanceIdentity));
            }

            // The provider is removed from the registry after its label is released, outside the
            // lock.
            this.providerRegistry.RemoveProvider(provider.ProviderDescriptor.InstanceIdentity);
        }

        /// <summary>
        /// Gets the <see cref="MostRecentlyUsedItem"/> item with the specified recurring identity
        /// </summary>
        /// <param name="recurringIdentity">The recurring identity to locate</param>
        /// <returns>The most recent item; otherwise <c>null</c>.</returns>
        private MostRecentlyUsedItem GetMostRecentlyUsed(string recurringIdentity)
        {
            MostRecentlyUsedItem item;

            this.dictionary.TryGetValue(recurringIdentity, out item);
            return item;
        }
    }
}
