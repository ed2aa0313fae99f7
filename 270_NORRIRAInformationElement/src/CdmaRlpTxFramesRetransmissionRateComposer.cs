/*
 * Builds and sends CdmaRlpTxFramesRetransmissionRate elements for a derived composer and remembers
 * the last one sent. Unlike the change-checking composers, Create sends on every call even when
 * the percentage repeats. CreateOutOfContext sends a valueless element only when the latest one is
 * in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composes the CdmaRlpTxFramesRetransmissionRate information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaRlpTxFramesRetransmissionRate)]
    public abstract class CdmaRlpTxFramesRetransmissionRateComposer : Composer
    {
        private CdmaRlpTxFramesRetransmissionRate _cdmaRlpTxFramesRetransmissionRate;

        /// <summary>
        /// There is no comparison with the previous value, so two calls with the same percentage
        /// send two elements.
        /// </summary>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestCdmaRlpTxFramesRetransmissionRate = new CdmaRlpTxFramesRetransmissionRate(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestCdmaRlpTxFramesRetransmissionRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If nothing has been sent yet, or the latest element is not in context, the call
            // sends nothing.
            if (this.LatestCdmaRlpTxFramesRetransmissionRate != null)
            {
                if (this.LatestCdmaRlpTxFramesRetransmissionRate.InContext)
                {
                    this.LatestCdmaRlpTxFramesRetransmissionRate = new CdmaRlpTxFramesRetransmissionRate(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestCdmaRlpTxFramesRetransmissionRate);
                }
            }
        }

        /// <summary>
        /// Gets or privately sets the latest CdmaRlpTxFramesRetransmissionRate.
        /// </summary>
        protected CdmaRlpTxFramesRetransmissionRate LatestCdmaRlpTxFramesRetransmissionRate
        {
            get
            {
                return this._cdmaRlpTxFramesRetransmissionRate;
            }
            // Only this class replaces the latest element; derived composers can read it but
            // cannot set it.
            private set
            {
                this._cdmaRlpTxFramesRetransmissionRate = value;
            }
        }
    }
}
