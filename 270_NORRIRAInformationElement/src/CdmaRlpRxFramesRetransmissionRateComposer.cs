/*
 * Builds and sends percentage elements for the received-frame retransmission rate, and keeps the
 * last element sent. Create always sends a valued element. CreateOutOfContext sends a value-less
 * one only while that stored element is in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.CdmaRxFramesRetransmissionRate)]
    public abstract class CdmaRlpRxFramesRetransmissionRateComposer : Composer
    {
        /// <summary>
        /// Null until the first Create. CreateOutOfContext never starts a stream on its own.
        /// </summary>
        private CdmaRlpRxFramesRetransmissionRate m_latestCdmaRlpRxFramesRetransmissionRate;

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // Stored before sending, so the property already holds this element if Send throws.
            this.LatestCdmaRlpRxFramesRetransmissionRate = new CdmaRlpRxFramesRetransmissionRate(utcTime, ProviderInstanceIdentity, value);
            Send(this.LatestCdmaRlpRxFramesRetransmissionRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When nothing has been created yet, or the stored element is not in context, the call
            // sends nothing. The && keeps InContext from being read on null.
            if (this.LatestCdmaRlpRxFramesRetransmissionRate != null && this.LatestCdmaRlpRxFramesRetransmissionRate.InContext)
            {
                this.LatestCdmaRlpRxFramesRetransmissionRate = new CdmaRlpRxFramesRetransmissionRate(utcTime, ProviderInstanceIdentity);
                Send(this.LatestCdmaRlpRxFramesRetransmissionRate);
            }
        }

        protected CdmaRlpRxFramesRetransmissionRate LatestCdmaRlpRxFramesRetransmissionRate
        {
            get
            {
                return this.m_latestCdmaRlpRxFramesRetransmissionRate;
            }

            // With a private setter, only the two Create methods replace the stored element.
            // Subclasses can only read it.
            private set
            {
                this.m_latestCdmaRlpRxFramesRetransmissionRate = value;
            }
        }
    }
}
