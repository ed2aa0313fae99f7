/*
 * A user-scoped persistent settings set that holds the descriptor collection for information
 * elements, stored through PersistentSettingsProvider. TryGetDescriptor finds a descriptor by
 * identity, and AddDescriptor removes any existing descriptor for that identity before appending
 * the new one. OnCreateSet and the protected constructors let the base class create sets by Guid
 * and rebuild them from serialized data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using NORRIRA.Configuration;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class InformationElementSettings : PersistentSettingsSet<InformationElementSettings>
    {
        public InformationElementSettings() : base() { }
        [UserScopedSetting]
        [Browsable(false)]
        public SettingsCollection<InformationElementDescriptorSetting> InformationElementDescriptors
        {
            get
            {
                SettingsCollection<InformationElementDescriptorSetting> itemCollection = (SettingsCollection<InformationElementDescriptorSetting>)this["InformationElementDescriptors"];
                // When no value is stored, a new empty collection is returned instead of null, so
                // callers can enumerate without checking.
                if (itemCollection == null) return new SettingsCollection<InformationElementDescriptorSetting>();
                return itemCollection;
            }
        }
        public bool TryGetDescriptor(InformationElementIdentity identity, out InformationElementDescriptorSetting informationElementDescriptorSetting)
        {
            informationElementDescriptorSetting = null;
            if(InformationElementDescriptors!=null)
            {
                // Compares identities with ==. Several matches give the first one, and no match
                // gives null and false.
                IEnumerable<InformationElementDescriptorSetting> descriptors = from descriptor in InformationElementDescriptors where descriptor.InformationElementIdentity == identity select descriptor;
                informationElementDescriptorSetting = descriptors.Count() > 0 ? descriptors.FirstOrDefault() : null;
                if (informationElementDescriptorSetting != null) return true;
            }
            return false;
        }
        public void AddDescriptor(InformationElementDescriptorSetting descriptor)
        {
            InformationElementDescriptorSetting existingDescriptor;
            // Removing before adding keeps one descriptor per identity, with the new one placed at
            // the end.
            if (TryGetDescriptor(descriptor.InformationElementIdentity, out existingDescriptor)) InformationElementDescriptors.Remove(existingDescriptor);
            InformationElementDescriptors.Add(descriptor);
        }
        protected InformationElementSettings(Guid identity) : base(identity) { }
        protected InformationElementSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new InformationElementSettings(identity);
        }
    }
}
