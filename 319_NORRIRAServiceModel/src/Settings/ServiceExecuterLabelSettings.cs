/*
 * Stores per-user executer labels grouped by service identity, and declares a settings type for
 * service providers that adds no settings of its own. ExecuterLabels holds the labels as one flat
 * collection of MostRecentlyUsed entries. Labels converts that collection into a dictionary keyed
 * by ServiceIdentity and back, so callers work with grouped lists while the stored form stays
 * flat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Configuration.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class ServiceExecuterLabelSettings : PersistentSettingsBase
    {
        public ServiceExecuterLabelSettings() { }

        [Browsable(false), UserScopedSetting]
        public SettingsCollection<MostRecentlyUsed> ExecuterLabels { get => (SettingsCollection<MostRecentlyUsed>)this[nameof(ExecuterLabels)]; set => this[nameof(ExecuterLabels)] = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        internal Dictionary<ServiceIdentity, List<string>> Labels
        {
            // Entries are grouped by their RecurringIdentity string, and each key is parsed with
            // Enum.Parse, which throws if a stored key names no ServiceIdentity member; three
            // entries, two sharing one key, give two dictionary entries whose lists hold two
            // labels and one label.
            get => ExecuterLabels.GroupBy(m => m.RecurringIdentity).ToDictionary(g => (ServiceIdentity)Enum.Parse(typeof(ServiceIdentity), g.Key),
                                                                                 g => g.Select(m => m.Label).ToList());
            set
            {
                // A new collection replaces the whole stored list, so identities missing from the
                // assigned dictionary lose their labels, and every entry is stamped with the
                // current UTC time instead of keeping its earlier timestamp.
                var t = new SettingsCollection<MostRecentlyUsed>();

                foreach (var k in value.Keys)
                {
                    foreach (var v in value[k])
                    {
                        t.Add(new MostRecentlyUsed(k.ToString(), DateTime.UtcNow, v));
                    }
                }

                ExecuterLabels = t;
            }
        }

        protected ServiceExecuterLabelSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class ServiceProviderSettings : PersistentSettingsBase
    {
        public ServiceProviderSettings() { }
        /// <summary>
        /// The instance identity is passed to the base settings type unchanged.
        /// </summary>
        public ServiceProviderSettings(string instanceIdentity) : base(instanceIdentity) { }
        protected ServiceProviderSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
