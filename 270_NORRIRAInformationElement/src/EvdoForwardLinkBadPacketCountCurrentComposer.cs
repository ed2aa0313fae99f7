/*
 * Base for composers of EvdoForwardLinkBadPacketCountCurrent elements. Create takes any sequence
 * of ints, builds an element from it, keeps that element as the latest one and sends it.
 * CreateOutOfContext sends an element with no value only while the latest element exists and is in
 * context. The element itself exposes the counts as a read-only list indexed by key.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoForwardLinkBadPacketCountCurrent)]
    public abstract class EvdoForwardLinkBadPacketCountCurrentComposer : Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            // Always sends, even when the counts match the previous element.
            LatestEvdoForwardLinkBadPacketCountCurrent = new EvdoForwardLinkBadPacketCountCurrent(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoForwardLinkBadPacketCountCurrent);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped before the first Create, and whenever the latest element is not in context.
            if ((LatestEvdoForwardLinkBadPacketCountCurrent != null) && LatestEvdoForwardLinkBadPacketCountCurrent.InContext)
            {
                LatestEvdoForwardLinkBadPacketCountCurrent = new EvdoForwardLinkBadPacketCountCurrent(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoForwardLinkBadPacketCountCurrent);
            }
        }

        /// <summary>
        /// Only this class can assign it; derived composers can read it.
        /// </summary>
        protected EvdoForwardLinkBadPacketCountCurrent LatestEvdoForwardLinkBadPacketCountCurrent
        {
            get;
            private set;
        }
    }
}
