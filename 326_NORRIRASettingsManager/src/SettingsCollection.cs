/*
 * Loads settings items from a folder into an observable collection and leaves out items that
 * belong to disallowed services. UpdateAsync clears the collection and gathers items from two item
 * kinds through their CreateItemsAsync factories. It passes each batch through AddItems, which
 * applies the service filter, drops repeated identities and can keep only registered sets. Items
 * go in through base.Add, so listeners get one Reset notification per refresh and no per-item
 * events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;

namespace NORRIRA.SettingsManager
{
    public class SettingsCollection : Collection<SettingsItem>, INotifyCollectionChanged
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        /// <summary>
        /// Each entry pairs a substring looked for in the service identity with the set names to
        /// reject for that service. An empty list rejects every set of a matching service. A
        /// Registry service therefore keeps all of its sets except one named PolicyClient.
        /// </summary>
        private static readonly List<Tuple<string, List<string>>> NotAllowedServicesAndSets = new List<Tuple<string, List<string>>> {
            Tuple.Create("Scenarios", new List<string>()),
            Tuple.Create("Validation", new List<string>()),
            Tuple.Create("PolicyClient", new List<string>()),
            Tuple.Create("Registry", new List<string>{ "PolicyClient" }),
            Tuple.Create("Sbc", new List<string>{ "Validation" })
        };
        private string folderPath;
        public SettingsCollection(string folderPath = null)
        {
            this.FolderPath = folderPath;
        }
        public string FolderPath
        {
            get
            {
                return folderPath;
            }
            set
            {
                folderPath = value;
            }
        }
        /// <summary>
        /// The collection is cleared first, so repeated calls replace its contents instead of
        /// adding to them. A missing folder leaves the collection empty but still raises Reset.
        /// Settings-model items are added before legacy ones, so when both yield the same Identity
        /// the settings-model item is kept.
        /// </summary>
        public async Task UpdateAsync(bool includeOnlyRegistered = false)
        {
            Clear();
            if (Directory.Exists(FolderPath))
            {
                AddItems(await SettingsModelSettingsItem.CreateItemsAsync(FolderPath), includeOnlyRegistered);
                AddItems(await LegacySettingsItem.CreateItemsAsync(FolderPath), includeOnlyRegistered);
            }

            var args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
            if (CollectionChanged != null)
            {
                CollectionChanged(this, args);
            }
        }

        /// <summary>
        /// If an item throws InvalidOperationException, it is traced and skipped and the loop goes
        /// on; other exceptions leave the method.
        /// </summary>
        private void AddItems(IEnumerable<SettingsItem> items, bool includeOnlyRegistered)
        {
            foreach (SettingsItem item in items)
            {
                try
                {
                    if (item != null && HasSupportedServiceIdentity(item.ServiceIdentity.ToString(), item.Name))
                    {
                        // Identity is checked by a linear scan over the items already added, so
                        // for repeats within a batch or across batches only the first one stays.
                        if (this.All(i => i.Identity != item.Identity))
                        {
                            // With filtering on, an item is kept if storage reports a set for its
                            // identity and service, or if the item says it is registered. With
                            // filtering off, every item that passed the checks above is kept.
                            if (!includeOnlyRegistered || SettingsStorage.Instance.HasSet(item.Identity, item.ServiceIdentity))
                            {
                                base.Add(item);
                            }
                            else if (includeOnlyRegistered && item.IsRegistered)
                            {
                                base.Add(item);
                            }
                        }
                    }
                }
                catch (InvalidOperationException ex)
                {
                    Tracer.Write(TraceCategory.SettingsManagerLib, TraceEventType.Error, ex.Message);
                }
            }
        }

        private static bool HasSupportedServiceIdentity(string serviceIdentity, string name)
        {
            // An item is supported only if no entry in the list rejects it.
            return NotAllowedServicesAndSets.All(n => EvaluateNotAllowed(n, serviceIdentity, name));
        }

        private static bool EvaluateNotAllowed(Tuple<string, List<string>> notAllowed, string serviceIdentity, string name)
        {
            // Contains is a case-sensitive substring test on the service identity, while set names
            // are compared without regard to case. Trace for service Sbc with name "validation":
            // Item1 matches, the compare returns 0, Any is false, so the item is rejected. With
            // the name "Other" the same item is allowed. With the current single-name lists, only
            // the listed name is rejected.
            return serviceIdentity.Contains(notAllowed.Item1)
                ? (notAllowed.Item2.Any()
                    ? notAllowed.Item2.Any(s => string.Compare(s, name, StringComparison.OrdinalIgnoreCase) != 0) : false)
                : true;
        }
    }
}
