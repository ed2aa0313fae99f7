/*
 * Sends integer transport block size count items for a derived composer and suppresses a value
 * equal to the last one sent while that item is in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.TransportBlockSizeCount)]
    public abstract class HsTransportBlockSizeCountComposer : Composer
    {
        private HsTransportBlockSizeCount m_latestHsTransportBlockSizeCount;
        protected void CreateOutOfContext(UtcTime utcTime)
        {
        // Requires an existing item that is in context; otherwise the call sends nothing.
        if(LatestHsTransportBlockSizeCount != null && LatestHsTransportBlockSizeCount.InContext)
        {
        LatestHsTransportBlockSizeCount = new HsTransportBlockSizeCount(utcTime, base.ProviderInstanceIdentity);
        this.Send(LatestHsTransportBlockSizeCount);
        }
        }
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
        // Example: the latest item is in context and holds 12, so 12 sends nothing and 13 sends a
        // new item. With no item, or with one that is not in context, the value is always sent.
        if(LatestHsTransportBlockSizeCount == null || !LatestHsTransportBlockSizeCount.InContext || LatestHsTransportBlockSizeCount.Value.CompareTo(value) != 0)
        {
        LatestHsTransportBlockSizeCount = new HsTransportBlockSizeCount(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(LatestHsTransportBlockSizeCount);
        }
        }
        protected HsTransportBlockSizeCount LatestHsTransportBlockSizeCount
        {
            get
            {
            return this.m_latestHsTransportBlockSizeCount;
            }
            private set
            {
            this.m_latestHsTransportBlockSizeCount = value;
            }
        }
    }
}
