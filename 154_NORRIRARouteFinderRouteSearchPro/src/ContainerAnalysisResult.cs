/*
 * Collects the message, event and information element identities found during one container
 * analysis, keeping each kind in its own list that is exposed only as an IEnumerable. The Add
 * methods append without checking for null or duplicates, so entries stay in the order they were
 * added and a repeated identity is listed again.
 */
using System.Collections.Generic;

using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.RouteSearchProvider
{
    class ContainerAnalysisResult
    {
        /// <summary>
        /// Callers receive the live list itself, so identities added later still appear when the
        /// sequence is enumerated again.
        /// </summary>
        internal IEnumerable<MessageIdentity> Messages => messages;

        internal IEnumerable<InformationElementIdentity> Events => events;

        internal IEnumerable<InformationElementIdentity> InformationElements => informationElements;

        private readonly List<MessageIdentity> messages = new List<MessageIdentity>();
        private readonly List<InformationElementIdentity> events = new List<InformationElementIdentity>();
        private readonly List<InformationElementIdentity> informationElements = new List<InformationElementIdentity>();

        internal void AddMessage(MessageIdentity messageIdentity)
        {
            this.messages.Add(messageIdentity);
        }

        internal void AddEvent(InformationElementIdentity eventIdentity)
        {
            this.events.Add(eventIdentity);
        }

        internal void AddInformationElement(InformationElementIdentity informationElementIdentity)
        {
            this.informationElements.Add(informationElementIdentity);
        }
    }
}
