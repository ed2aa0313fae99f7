/*
 * Sends transport block size lists for a derived composer only when they differ from the last item
 * sent, using ListComparer to compare the element sequences. CreateOutOfContext replaces an item
 * that is in context with a value-less one.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using System.Collections.Generic;

    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.Composer;

    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.TransportBlockSizeCurrent)]
    public abstract class HsTransportBlockSizeComposer : Composer
    {
        private HsTransportBlockSize m_latestHsTransportBlockSize;
        protected void CreateOutOfContext(UtcTime utcTime)
        {
        // Nothing is sent unless an item exists and is in context.
        if(LatestHsTransportBlockSize != null && LatestHsTransportBlockSize.InContext)
        {
        LatestHsTransportBlockSize = new HsTransportBlockSize(utcTime, base.ProviderInstanceIdentity);
        this.Send(LatestHsTransportBlockSize);
        }
        }
        protected void CreateIfChanged(UtcTime utcTime, ICollection<Int32> value)
        {
        // Example: the latest item is in context and holds [100,200]. The same list sends nothing,
        // while [100,300] sends a new item. Any list is sent if no item exists or the latest one
        // is not in context.
        if(LatestHsTransportBlockSize == null || !LatestHsTransportBlockSize.InContext || ListComparer.CompareEnumerables(LatestHsTransportBlockSize.Value, value) != 0)
        {
        // The caller's collection is passed through without a copy in this class.
        LatestHsTransportBlockSize = new HsTransportBlockSize(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(LatestHsTransportBlockSize);
        }
        }
        protected HsTransportBlockSize LatestHsTransportBlockSize
        {
            get
            {
            return this.m_latestHsTransportBlockSize;
            }
            private set
            {
            this.m_latestHsTransportBlockSize = value;
            }
        }
    }
}
