/*
 * Keeps a pool of labels and tracks which provider identities hold each one, using the items' own
 * assignment state plus the _assignedLabels map from provider identity to item. Assign and
 * AssignStatic first drop the provider's previous label, then record the new one in both places,
 * then raise LabelChanged and publish a notification. AssignLabel rejects static and active
 * labels, and when forced it takes the label away from its holders and gives each of them the next
 * free label, creating a numbered label if none is free. A separate static list and a
 * most-recently-used map keyed by recurring identity let CheckAlreadyAssigned restore an earlier
 * static assignment. AddLabel, RemoveLabel, GetLabel and the label lists lock SyncRoot, while
 * helpers such as Assign, Unassign and GetLabelItem take no lock of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Text.RegularExpressions;
using NORRIRA.Domain.Components;
using System.Globalization;
using NORRIRA.Domain.Notification;
using NORRIRA.Notification.Components;

namespace NORRIRA.Components.LabelHandling
{
    [Serializable]
    public abstract partial class BaseManager : ILabelManager
    {
        #region ILabelManager
        /// <summary>
        /// Adds an item only when no existing item matches the label under ==, so it returns true
        /// when one was added and false for a duplicate.
        /// </summary>
        public bool AddLabel(Label label)
        {
            lock (SyncRoot)
            {
                LabelItem l = GetLabelItem(label);
                if (l == null)
                {
                    Add(new LabelItem(label));
                }

                return l == null;
            }
        }

        public virtual void Clear() { }

        public IEnumerable<Label> AssignedLabels
        {
            // ToArray copies the result inside the lock, so callers can enumerate it after the
            // lock is released.
            get { lock (SyncRoot) { return LabelItems.Where(l => l.IsAssigned).Select(l => l.Label).ToArray(); } }
        }

        public IEnumerable<Label> AvailableLabels
        {
            get { lock (SyncRoot) { return LabelItems.Where(l => !l.IsAssigned).Select(l => l.Label).ToArray(); } }
        }

        public Label GetLabel(ProviderCompoundIdentity providerInstanceIdentity)
        {
            lock (SyncRoot)
            {
                LabelItem item;
                // A provider with no assignment gets a new Label with empty content rather than
                // null.
                return _assignedLabels.TryGetValue(providerInstanceIdentity, out item) ? item.Label : new Label(String.Empty);
            }
        }

        public event EventHandler<LabelChangedEventArgs> LabelChanged;

        public IEnumerable<Label> Labels
        {
            get { lock (SyncRoot) return LabelItems.Select(l => l.Label).ToArray(); }
        }

        public void RemoveLabel(Label label)
        {
            lock (SyncRoot)
            {
                LabelItem l = GetLabelItem(label);
                if (l != null)
                {
                    _labelItems.Remove(l);
                }
            }
        }

        public virtual void Save() { }
        #endregion

        #region Methods
        /// <summary>
        /// Local subscribers are invoked first, then the same event args are published through the
        /// notification broker.
        /// </summary>
        protected void FireLabelChanged(ProviderCompoundIdentity identity)
        {
            LabelChangedEventArgs e = new LabelChangedEventArgs(this, identity);
            if (LabelChanged != null)
                LabelChanged(this, e);

            _notificationBroker.Publish(new LabelChangedNotification(e));
        }

        /// <summary>
        /// A null or empty recurring identity never has a recent-use entry, so it returns false.
        /// Otherwise the provider is given the stored static item.
        /// </summary>
        protected bool CheckAlreadyAssigned(ProviderCompoundIdentity providerIdentity, string recurringIdentity)
        {
            bool assigned = false;
            var item = GetMostRecentlyUsedStatic(recurringIdentity);
            if (item != null)
            {
                AssignStatic(providerIdentity, recurringIdentity, item.Item);
                assigned = true;
            }
            return assigned;

        }

        /// <summary>
        /// Returns false for a static, active, or (without force) already-taken label, and true
        /// when the label ends up assigned or was already held by this provider. Throws
        /// ArgumentException when the label is not in the pool.
        /// </summary>
        protected bool AssignLabel(ProviderCompoundIdentity providerIdentity, string recurringIdentity, Label label, bool force, bool allowMultiple = false)
        {
            // Check if the label is assigned in the static list.
            if (GetStaticLabelItem(label) != null) { return false; }

            // The static-list check above runs before the lock is taken.
            lock (SyncRoot)
            {
                LabelItem item = GetLabelItem(label);

                if (item == null)
                {
                    throw new ArgumentException(Properties.ComponentStrings.LocalizedTitle, "label");
                }

                // An active item is never reassigned, not even with force.
                if (item.IsActive)
                {
                    return false;
                }

                // Check if label is already assigned.
                if (item.IsAssignedTo(providerIdentity))
                {
                    // label is already assigned to the provider.
                    return true;
                }

                // Allow multiple: in this case the provider doesn't need to ask the coordinator a new label.
                if (allowMultiple  && item.IsAssigned && item.RouteIdentity == providerIdentity.RouteIdentity)
                {
                    // If Assign throws ArgumentException, the shared assignment is dropped and the
                    // forced or free branches below decide the result.
                    try
                    {
                        // Try to assign
                        Assign(providerIdentity, recurringIdentity, item);
                        return true;
                    }
                    catch (ArgumentException)
                    {
                        // go on to the next block.
                    }
                }

                // Label is available or will be forced
                bool assigned = false;

                if (force && item.IsAssigned)
                {
                    // unassign from the old first
                    var oldProviders = item.Identities.ToList();
                    // The identities are copied to a list and the recurring identity saved because
                    // both are needed after Unassign has changed the item.
                    var oldRecurringIdentity = item.RecurringIdentity;
                    foreach (var oldProvider in oldProviders)
                    {
                        Unassign(oldProvider);
                    }

                    // The new provider takes the label before the old ones are relabelled, so
                    // NextAvailableLabel cannot hand it back. Example: A and B hold L, and forcing
                    // L onto C unassigns A and B, assigns C, then gives A and B free labels.
                    Assign(providerIdentity, recurringIdentity, item);

                    // get new label for old provider
                    foreach (var oldProvider in oldProviders)
                    {
                        // recursive assign new label
                        AssignLabel(oldProvider, oldRecurringIdentity, NextAvailableLabel, false, true);
                    }

                    assigned = true;
                    // Only the forced path saves.
                    Save();
                }
                else if (!item.IsAssigned)
                {
                    Assign(providerIdentity, recurringIdentity, item);
                    assigned = true;
                }

                return assigned;
            }
        }

        /// <summary>
        /// Same steps as Assign but not virtual. The item is not looked up in the pool, so static
        /// items can be used.
        /// </summary>
        protected void AssignStatic(ProviderCompoundIdentity providerIdentity, string recurringIdentity, LabelItem item)
        {
            // Unassign the identity for the previus assignment
            Unassign(providerIdentity);
            item.Assign(providerIdentity, recurringIdentity);
            // The Unassign above removes any existing key, so this Add does not fail for a
            // provider that held a label before.
            _assignedLabels.Add(providerIdentity, item);
            FireLabelChanged(providerIdentity);
        }

        /// <summary>
        /// Removes a provider from a label.
        /// </summary>
        /// <param name="identity"></param>
        protected void Unassign(ProviderCompoundIdentity identity)
        {
            LabelItem item;
            if (_assignedLabels.TryGetValue(identity, out item))
            {
                item.UnAssign(identity);
                _assignedLabels.Remove(identity);
            }
        }

        protected IEnumerable<LabelItem> LabelItems
        {
            get
            {
                return _labelItems;
            }
        }

        protected LabelItem GetLabelItem(Label label)
        {
            // Linear scan that returns the first matching item, or null.
            return LabelItems.Where(l => l.Label == label).FirstOrDefault();
        }

        protected bool Exists(Label label)
        {
            return (GetLabelItem(label) != null);
        }

        protected LabelItem GetStaticLabelItem(Label label)
        {
            return this._staticLabels.Where(l => l.Label == label).FirstOrDefault();
        }

        protected Label NextAvailableLabel
        {
            get
            {
                // Takes the first unassigned pooled label in list order.
                Label next = AvailableLabels.FirstOrDefault();

                if (next == null)
                {
                    int nextid = getNextID();
                    // Example: with no free label and the highest number 7, getNextID returns 7,
                    // ++ makes it 8, and Label_Template is formatted with 8. AddLabel locks
                    // SyncRoot again, and that works inside AssignLabel's lock because C# locks
                    // are reentrant.
                    next = new Label(string.Format(CultureInfo.InvariantCulture, Properties.Resources.Label_Template, ++nextid));
                    AddLabel(next);
                }

                return next;
            }
        }
        #endregion

        protected object SyncRoot
        {
            get { return _syncRoot; }
        }

        protected void Add(LabelItem item)
        {
            _labelItems.Add(item);
        }

        #region Static items
        protected void AddStatic(LabelItem item)
        {
            _staticLabels.Add(item);
        }

        protected MostRecentlyUsedItem GetMostRecentlyUsedStatic(string identity)
        {
            MostRecentlyUsedItem item = null;
            // Null or empty identities return null without a lookup.
            if (!String.IsNullOrEmpty(identity))
            {
                _mostRecentlyUsed.TryGetValue(identity, out item);
            }

            return item;
        }

        protected void AddStaticMru(string identity, DateTime time, LabelItem item)
        {
            if (!String.IsNullOrEmpty(identity))
            {
                // The first entry for an identity is kept, and later calls for the same identity
                // are ignored.
                if (!this._mostRecentlyUsed.ContainsKey(identity))
                {
                    _mostRecentlyUsed.Add(identity, new MostRecentlyUsedItem(time, item));
                }
            }
        }
        #endregion

        /// <summary>
        /// Virtual counterpart of AssignStatic, used for pooled labels by AssignLabel.
        /// </summary>
        protected virtual void Assign(ProviderCompoundIdentity providerIdentity, string recurringIdentity, LabelItem item)
        {
            // Unassign the identity for the previus assignment
            Unassign(providerIdentity);
            item.Assign(providerIdentity, recurringIdentity);
            _assignedLabels.Add(providerIdentity, item);
            FireLabelChanged(providerIdentity);
        }

        private int getNextID()
        {
            // Each label's content is matched with _labelFormatRegex and the match is parsed as an
            // int. The highest value is returned, or 0 when the pool is empty.
            var next = Labels
                .Select(l => new
                {
                    l,
                    Id = Convert.ToInt32(_labelFormatRegex.Match(l.Content).Value, CultureInfo.InvariantCulture)
                })
                .OrderByDescending(a => a.Id)
                .Select(a => a.Id)
                .FirstOrDefault();

            return next;
        }

        /// <summary>
        /// Keyed by recurring identity, each entry holds a time and the static item last used for
        /// it.
        /// </summary>
        private readonly Dictionary<string, MostRecentlyUsedItem> _mostRecentlyUsed = new Dictionary<string, MostRecentlyUsedItem>();
        private readonly List<LabelItem> _labelItems = new List<LabelItem>();
        private readonly object _syncRoot = new object();
        /// <summary>
        /// Kept apart from _labelItems, so Labels, AvailableLabels and NextAvailableLabel never
        /// return static labels.
        /// </summary>
        private readonly List<LabelItem> _staticLabels = new List<LabelItem>();
        private readonly INotificationBroker _notificationBroker = null;
    }
}
