/*
 * Sends current transport block count lists for a derived composer and keeps the last item sent.
 * Create sends on every call without comparing values, while CreateOutOfContext checks the
 * remembered item before sending.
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

    [ComposesInformationElement(InformationElementIdentity.TransportBlockCountCurrent)]
    public abstract class HsTransportBlockCountCurrentComposer : Composer
    {
        private HsTransportBlockCountCurrent m_latestHsTransportBlockCountCurr;
        protected void Create(UtcTime utcTime, IEnumerable<Int32> value)
        {
        // The caller's sequence goes to the item as passed; this class makes no copy of it.
        LatestHsTransportBlockCountCurr = new HsTransportBlockCountCurrent(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(LatestHsTransportBlockCountCurr);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
        // Sends a value-less item only when the latest item exists and is still in context.
        if(LatestHsTransportBlockCountCurr != null && LatestHsTransportBlockCountCurr.InContext)
        {
        LatestHsTransportBlockCountCurr = new HsTransportBlockCountCurrent(utcTime, base.ProviderInstanceIdentity);
        this.Send(LatestHsTransportBlockCountCurr);
        }
        }
        protected HsTransportBlockCountCurrent LatestHsTransportBlockCountCurr
        {
            get
            {
            return this.m_latestHsTransportBlockCountCurr;
            }
            private set
            {
            this.m_latestHsTransportBlockCountCurr = value;
            }
        }
    }
}
