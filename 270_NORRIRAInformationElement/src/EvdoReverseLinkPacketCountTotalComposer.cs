/*
 * Builds packet count total elements from a sequence of integers, sends them and remembers the
 * last one sent. Create always builds and sends a new element. CreateOutOfContext sends an element
 * without a value only when a previous element exists and is still in context. After that,
 * repeated calls send nothing until Create runs again.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoReverseLinkPacketCountTotalId)]
    public abstract class EvdoReverseLinkPacketCountTotalComposer : Composer
    {
        /// <summary>
        /// Null until the first element is sent; read and replaced only through
        /// LatestEvdoReverseLinkPacketCountTotal.
        /// </summary>
        private EvdoReverseLinkPacketCountTotal latestEvdoReverseLinkPacketCountTotal;

        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            this.LatestEvdoReverseLinkPacketCountTotal = new EvdoReverseLinkPacketCountTotal(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoReverseLinkPacketCountTotal);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before any Create the field is null, so nothing is sent; an element already out of
            // context is not sent twice.
            if ((null != this.LatestEvdoReverseLinkPacketCountTotal) && this.LatestEvdoReverseLinkPacketCountTotal.InContext)
            {
                this.LatestEvdoReverseLinkPacketCountTotal = new EvdoReverseLinkPacketCountTotal(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEvdoReverseLinkPacketCountTotal);
            }
        }

        protected EvdoReverseLinkPacketCountTotal LatestEvdoReverseLinkPacketCountTotal
        {
            get
            {
                return this.latestEvdoReverseLinkPacketCountTotal;
            }

            private set
            {
                this.latestEvdoReverseLinkPacketCountTotal = value;
            }
        }
    }
}
