/*
 * Builds and sends integer byte-count elements for the received direction, and keeps the last one.
 * Create sends any Int32 it is given. A negative count is still sent and is only reported invalid
 * by the element. CreateOutOfContext sends a value-less element only while the stored one is in
 * context.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Registers the single identity this composer produces.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaTotalRlpBytesReceived)]
    public abstract class CdmaRlpTotalBytesDownlinkComposer : Composer
    {
        /// <summary>
        /// Null until the first Create call.
        /// </summary>
        private CdmaRlpTotalBytesDownlink m_latestCdmaRlpTotalBytesDownlink;

        protected void Create(UtcTime utcTime, Int32 value)
        {
            // Stored first, so the property already holds the element if Send throws.
            this.LatestCdmaRlpTotalBytesDownlink = new CdmaRlpTotalBytesDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(this.LatestCdmaRlpTotalBytesDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before any Create, or while the stored element is not in context, nothing is sent.
            if (this.LatestCdmaRlpTotalBytesDownlink != null && this.LatestCdmaRlpTotalBytesDownlink.InContext)
            {
                this.LatestCdmaRlpTotalBytesDownlink = new CdmaRlpTotalBytesDownlink(utcTime, ProviderInstanceIdentity);
                Send(this.LatestCdmaRlpTotalBytesDownlink);
            }
        }

        protected CdmaRlpTotalBytesDownlink LatestCdmaRlpTotalBytesDownlink
        {
            get
            {
                return this.m_latestCdmaRlpTotalBytesDownlink;
            }

            // Only this class's two methods can replace the stored element.
            private set
            {
                this.m_latestCdmaRlpTotalBytesDownlink = value;
            }
        }
    }
}
