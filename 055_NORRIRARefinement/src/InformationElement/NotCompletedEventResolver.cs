/*
 * Produces descriptors and placeholder elements for every event identity that the provider did not
 * resolve. The resolved set arrives through OnResolvedIdentities and is kept by this instance.
 * GetDescriptors and GetInformationElements then walk the same event interval with the same
 * filter, so each missing identity yields one descriptor and one NotCompletedEvent. Both methods
 * rely on the set being relayed first; before that it is empty and every event in the interval is
 * reported.
 */
namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    public class NotCompletedEventResolver : Resolver
    {
        #region Constructors

        /// <summary>
        /// No assembly is passed because both lookups are overridden here and build their results
        /// from the event interval instead of scanning types.
        /// </summary>
        public NotCompletedEventResolver()
            : base(null)
        {
            m_resolvedEventIdentities = new HashSet<InformationElementIdentity>();
        }

        #endregion

        protected override void OnResolvedIdentities(HashSet<InformationElementIdentity> resolvedIdentities)
        {
            // The set is cleared and refilled rather than replaced, so each relay fully supersedes
            // the previous one and the caller's set itself is not retained.
            m_resolvedEventIdentities.Clear();
            foreach (InformationElementIdentity identity in resolvedIdentities)
            {
                m_resolvedEventIdentities.Add(identity);
            }
        }

        /// <summary>
        /// Descriptors for the information elements to be complemented.
        /// </summary>
        /// <returns>A collection of InformationElementDescriptor instances.</returns>
        protected override ICollection<InformationElementDescriptor> GetDescriptors()
        {
            ICollection<InformationElementDescriptor> descriptors = new List<InformationElementDescriptor>();

            foreach (InformationElementIdentity identity in InformationElementIdentityInterval.Events)
            {
                if (!m_resolvedEventIdentities.Contains(identity))
                {
                    // The descriptor constructor throws for identities outside its event range, so
                    // the interval is expected to yield only identities inside that range.
                    descriptors.Add(new NotCompletedEventDescriptor(identity));
                }
            }

            return descriptors;
        }

        /// <summary>
        /// Information elements for complement tasks, but are already resolved from application sources.
        /// </summary>
        /// <param name="unresolvedInformationElementTypes">Types of information elements that cannot be resolved.</param>
        /// <returns>A collection of InformationElement instances.</returns>
        protected override ICollection<InformationElement> GetInformationElements(out ICollection<Type> unresolvedInformationElementTypes)
        {
            // This list stays empty, because every unresolved identity is built directly and no
            // type is reported as unresolvable.
            unresolvedInformationElementTypes = new List<Type>();
            ICollection<InformationElement> informationElements = new List<InformationElement>();

            foreach (InformationElementIdentity identity in InformationElementIdentityInterval.Events)
            {
                if (!m_resolvedEventIdentities.Contains(identity))
                {
                    informationElements.Add(new NotCompletedEvent(UtcTime.Now, ProviderCompoundIdentity.Empty, identity));
                }
            }

            return informationElements;
        }

        #region Member Variables

        private HashSet<InformationElementIdentity> m_resolvedEventIdentities;

        #endregion
    }
}
