/*
 * Singleton that exposes event descriptors from an information element manager registered later.
 * Events builds a new collection on each read, and HasEvent checks for a descriptor. Until a
 * manager is registered, Events is empty and HasEvent is false.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Configuration;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceControl.Conditions;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public sealed class InformationElementService
    {
        private static readonly InformationElementService OneAndOnlyInstance = new InformationElementService();

        private IInformationElementManager informationElementManager;

        /// <summary>
        /// Identities listed here never appear in Events; only CurrentTime is listed.
        /// </summary>
        private readonly List<InformationElementIdentity> ignoreList = new List<InformationElementIdentity>  { InformationElementIdentity.CurrentTime };

        private InformationElementService()
        {
        }

        public static InformationElementService Instance
        {
            get { return OneAndOnlyInstance; }
        }

        public SelectableItemCollection<SelectableEvent> Events
        {
            get
            {
                var converted = new SelectableItemCollection<SelectableEvent>();
                if (informationElementManager != null)
                {
                    var descriptors = informationElementManager.EventDescriptors;

                    // Descriptors flagged as internal context are also excluded, and the rest are
                    // sorted by name before they are wrapped.
                    var orderedEvents = descriptors.Where(desc => !ignoreList.Contains(desc.Identity) && desc.InternalContext == false).OrderBy(desc => desc.Name);

                    var events = orderedEvents.Select(desc => new SelectableEvent(desc.Identity, desc.Name));

                    converted.AddRange(events);
                }

                return converted;
            }
        }

        public bool HasEvent(InformationElementIdentity informationElementIdentity)
        {
            // The null check short-circuits, so no lookup runs before registration.
            return informationElementManager != null && informationElementManager.Descriptor(informationElementIdentity) != null;
        }

        internal void RegisterInformationElementManager(IInformationElementManager informationElementManager)
        {
            // A later registration replaces the earlier manager for every caller of Instance.
            this.informationElementManager = informationElementManager;
        }
    }
}
