/*
 * Builds and sends integer byte-count elements for the sent direction, and keeps the last one so a
 * value-less out-of-context element follows only an in-context one. Create passes any Int32
 * through unchanged, including negatives.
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
    [ComposesInformationElement(InformationElementIdentity.CdmaTotalRlpBytesSent)]
    public abstract class CdmaRlpTotalBytesUplinkComposer : Composer
    {
        /// <summary>
        /// Null until the first Create call.
        /// </summary>
        private CdmaRlpTotalBytesUplink m_latestCdmaRlpTotalBytesUplink;

        protected void Create(UtcTime utcTime, Int32 value)
        {
            // Stored before Send, so the property holds the element even if sending fails.
            this.LatestCdmaRlpTotalBytesUplink = new CdmaRlpTotalBytesUplink(utcTime, ProviderInstanceIdentity, value);
            Send(this.LatestCdmaRlpTotalBytesUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The && short-circuit skips the InContext read when no element exists yet. Nothing is
            // sent in that case.
            if (this.LatestCdmaRlpTotalBytesUplink != null && this.LatestCdmaRlpTotalBytesUplink.InContext)
            {
                this.LatestCdmaRlpTotalBytesUplink = new CdmaRlpTotalBytesUplink(utcTime, ProviderInstanceIdentity);
                Send(this.LatestCdmaRlpTotalBytesUplink);
            }
        }

        /// <summary>
        /// Subclasses can read the last sent element but cannot replace it.
        /// </summary>
        protected CdmaRlpTotalBytesUplink LatestCdmaRlpTotalBytesUplink
        {
            get
            {
                return this.m_latestCdmaRlpTotalBytesUplink;
            }

            private set
            {
                this.m_latestCdmaRlpTotalBytesUplink = value;
            }
        }
    }
}
