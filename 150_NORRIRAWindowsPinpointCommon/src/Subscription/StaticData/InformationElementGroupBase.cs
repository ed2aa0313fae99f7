/*
 * Serves as the base for the static definitions of which information elements belong to a radio
 * technology. Subclasses register entries through three protected Add methods, which differ only
 * in the sharing mode they store: None, Local or Global. Each entry keeps the identity, its
 * logical group, its sharing mode, and a factory that subscribes to the element through a broker.
 * Entries are exposed read-only in registration order, and a parallel set of identities answers
 * Contains.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    internal abstract class InformationElementGroupBase : IInformationElementGroup
    {
        public bool Contains(InformationElementIdentity identity)
        {
            // Duplicate registrations of one identity count once here but appear once per
            // registration in Entries.
            return this.informationElementIdentities.Contains(identity);
        }

        public IEnumerable<InformationElementGroupEntry> Entries
        {
            get
            {
                // The read-only wrapper blocks callers from changing the list, but they still see
                // entries registered later.
                return this.groupEntries.AsReadOnly();
            }
        }

        public RadioTechnology Technology { get; private set; }

        private readonly List<InformationElementGroupEntry> groupEntries = new List<InformationElementGroupEntry>();

        private readonly HashSet<InformationElementIdentity> informationElementIdentities = new HashSet<InformationElementIdentity>();

        protected InformationElementGroupBase(RadioTechnology technology)
        {
            this.Technology = technology;
        }

        protected void AddInformationElement(InformationElementIdentity identity, InformationElementLogicalGroup logicalGroup, System.Func<NORRIRA.Domain.Refinement.ISubscriptionBroker, System.Action<NORRIRA.Domain.Refinement.InformationElement>, NORRIRA.Domain.Refinement.SubscriptionToken> factory)
        {
            // SharingMode.None gives the entry its own collection in
            // InformationElementVisualGroups.
            InternalAddInformationElement(identity, logicalGroup, SharingMode.None, factory);
        }

        protected void AddInformationElementShared(InformationElementIdentity identity, InformationElementLogicalGroup logicalGroup, System.Func<NORRIRA.Domain.Refinement.ISubscriptionBroker, System.Action<NORRIRA.Domain.Refinement.InformationElement>, NORRIRA.Domain.Refinement.SubscriptionToken> factory)
        {
            // With Local, entries with this identity share one collection within this technology.
            InternalAddInformationElement(identity, logicalGroup, SharingMode.Local, factory);
        }

        protected void AddInformationElementGlobal(InformationElementIdentity identity, InformationElementLogicalGroup logicalGroup, System.Func<NORRIRA.Domain.Refinement.ISubscriptionBroker, System.Action<NORRIRA.Domain.Refinement.InformationElement>, NORRIRA.Domain.Refinement.SubscriptionToken> factory)
        {
            // With Global, entries with this identity share one collection across all
            // technologies.
            InternalAddInformationElement(identity, logicalGroup, SharingMode.Global, factory);
        }

        /// <summary>
        /// There is no duplicate check, so registering the same identity and logical group twice
        /// stores two entries.
        /// </summary>
        protected void InternalAddInformationElement(InformationElementIdentity identity, InformationElementLogicalGroup logicalGroup, SharingMode sharingMode, System.Func<NORRIRA.Domain.Refinement.ISubscriptionBroker, System.Action<NORRIRA.Domain.Refinement.InformationElement>, NORRIRA.Domain.Refinement.SubscriptionToken> factory)
        {
            this.groupEntries.Add(new InformationElementGroupEntry(identity, logicalGroup, sharingMode, factory));
            // The list and the set must be updated together; otherwise Contains would disagree
            // with Entries.
            this.informationElementIdentities.Add(identity);
        }
    }
}
