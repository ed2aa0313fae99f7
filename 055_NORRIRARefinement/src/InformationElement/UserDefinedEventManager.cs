/*
 * Keeps a registry of user-defined event descriptors keyed by identity, with at most one
 * descriptor per identity. AddEvent accepts only identities that pass the user-defined-event check
 * and builds the descriptor itself. The remaining members clear, list or remove entries.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.InformationElement
{
    /// <summary>
    /// Define a possible implementation of an IUserDefinedEventManager
    /// </summary>       
    public class UserDefinedEventManager :
      IUserDefinedEventManager
    {
        #region Private fields

        Dictionary<InformationElementIdentity, InformationElementDescriptor>
            m_events;

        #endregion

        #region Constructors

        public UserDefinedEventManager()
        {
            m_events =
                new Dictionary<InformationElementIdentity,
                               InformationElementDescriptor>();
        }

        #endregion

        #region Methods

        public void AddEvent(InformationElementIdentity eventIdentity,
                             string name)
        {
            if (!InformationElementIdentityInterval.IsUserDefinedEvent(
                    eventIdentity))
            {
                throw new ArgumentOutOfRangeException("eventIdentity");
            }

            // Removing first makes AddEvent replace an existing entry, for example with a new
            // name, instead of throwing on a duplicate key.
            if (m_events.ContainsKey(eventIdentity))
            {
                m_events.Remove(eventIdentity);
            }

            m_events.Add(eventIdentity,
                         new UserDefinedEventDescriptor(eventIdentity, name));
        }

        public void ClearEvents()
        {
            m_events.Clear();
        }

        public IEnumerable<InformationElementDescriptor> Events
        {
            // Returns the dictionary's live value collection, so later additions and removals show
            // through, and changing the dictionary while enumerating it throws.
            get { return m_events.Values; }
        }

        public void RemoveEvent(InformationElementIdentity eventIdentity)
        {
            // An identity that is not present is ignored.
            m_events.Remove(eventIdentity);
        }

        #endregion
    }
}
