/*
 * Base for composers that publish EvdoBadPacketCount elements and keep the last one sent.
 * CreateIfChanged skips the send only when the latest is in context and holds the same counts in
 * the same order; otherwise it stores and sends a new element. CreateOutOfContext sends an element
 * without a value, but only right after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [ComposesInformationElement(InformationElementIdentity.EvdoBadPacketCount)]
    public abstract class EvdoBadPacketCountComposer : Composer
    {
        private EvdoBadPacketCount value;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEvdoBadPacketCount != null && this.LatestEvdoBadPacketCount.InContext)
            {
                this.LatestEvdoBadPacketCount = new EvdoBadPacketCount(utcTime, ProviderInstanceIdentity);
                this.Send(LatestEvdoBadPacketCount);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ICollection<int> value)
        {
            if (this.LatestEvdoBadPacketCount != null
                && this.LatestEvdoBadPacketCount.InContext
                && this.LatestEvdoBadPacketCount.Value.SequenceEqual(value))
            {
                return;
            }

            this.LatestEvdoBadPacketCount = new EvdoBadPacketCount(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestEvdoBadPacketCount);
        }

        protected EvdoBadPacketCount LatestEvdoBadPacketCount
        {
            get { return value; }
            private set { this.value = value; }
        }
    }
}
