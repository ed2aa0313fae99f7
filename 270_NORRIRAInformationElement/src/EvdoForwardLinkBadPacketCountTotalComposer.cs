/*
 * Base for composers of EvdoForwardLinkBadPacketCountTotal elements. Create wraps the given int
 * sequence in a new element, stores it as the latest element and sends it. CreateOutOfContext
 * sends an element with no value only when the latest element exists and is in context. The latest
 * element is the only state these methods share.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoForwardLinkBadPacketCountTotal)]
    public abstract class EvdoForwardLinkBadPacketCountTotalComposer : Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            // Overwrites the previous latest element; no values are compared.
            LatestEvdoForwardLinkBadPacketCountTotal = new EvdoForwardLinkBadPacketCountTotal(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoForwardLinkBadPacketCountTotal);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test comes first so that InContext is never read on a null element.
            if (LatestEvdoForwardLinkBadPacketCountTotal != null && LatestEvdoForwardLinkBadPacketCountTotal.InContext)
            {
                LatestEvdoForwardLinkBadPacketCountTotal = new EvdoForwardLinkBadPacketCountTotal(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoForwardLinkBadPacketCountTotal);
            }
        }

        /// <summary>
        /// Null until the first element has been sent.
        /// </summary>
        protected EvdoForwardLinkBadPacketCountTotal LatestEvdoForwardLinkBadPacketCountTotal
        {
            get;
            private set;
        }
    }
}
