/*
 * Builds EVDO reverse link packet count elements from a sequence of integers, sends each one
 * through the base Send, and remembers the last one sent. Create always sends a valued element.
 * CreateOutOfContext sends an element with no value only when the base check IsNotNullAndInContext
 * passes for the remembered element.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using System.Collections.Generic;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoReverseLinkPacketCount)]
    public abstract class EvdoReverseLinkPacketCountComposer : Composer
    {
        /// <summary>
        /// Last element sent by either method. It stays null until the first send, so the check in
        /// CreateOutOfContext has nothing to pass before then.
        /// </summary>
        private EvdoReverseLinkPacketCount latestEvdoReverseLinkPacketCount;

        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            LatestEvdoReverseLinkPacketCount = new EvdoReverseLinkPacketCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoReverseLinkPacketCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (IsNotNullAndInContext(LatestEvdoReverseLinkPacketCount))
            {
                LatestEvdoReverseLinkPacketCount = new EvdoReverseLinkPacketCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoReverseLinkPacketCount);
            }
        }

        protected EvdoReverseLinkPacketCount LatestEvdoReverseLinkPacketCount
        {
            get
            {
                return latestEvdoReverseLinkPacketCount;
            }

            private set
            {
                latestEvdoReverseLinkPacketCount = value;
            }
        }
    }
}
