using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Used for managing user defined events
    /// </summary>
    public interface IUserDefinedEventManager
    {
        /// <summary>
        /// All the events
        /// </summary>
        IEnumerable<InformationElementDescriptor> Events { get; }

        /// <summary>
        /// Adds an event to the configuration
        /// </summary>
        void AddEvent(InformationElementIdentity eventIdentity, string name);

        /// <summary>
        /// Removes the event given the identity
        /// </summary>
        void RemoveEvent(InformationElementIdentity eventIdentity);

        /// <summary>
        /// Deletes all events from the dispatcher
        /// </summary>
        void ClearEvents();
    }
}
