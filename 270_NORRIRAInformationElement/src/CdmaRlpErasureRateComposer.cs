// Written: the CDMA RLP erasure rate (element, descriptor, composer base) that 311 RefinementShared and 352 Qualcomm
// compose and that stood nowhere; made as its neighbour CdmaRlpTxFramesRetransmissionRate (a percentage) with the names
// changed. Guess: the same categories and radio technologies as that neighbour.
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
    /// Composes the CdmaRlpErasureRate information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaRlpErasureRate)]
    public abstract class CdmaRlpErasureRateComposer : Composer
    {
        /// <summary>
        /// Holds the last element sent, which is the state CreateOutOfContext checks.
        /// </summary>
        private CdmaRlpErasureRate _cdmaRlpErasureRate;

        /// <summary>
        /// Unlike the other composers here, this publishes every sample, even one equal to the
        /// last. Consumers get one element per call.
        /// </summary>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestCdmaRlpErasureRate = new CdmaRlpErasureRate(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestCdmaRlpErasureRate);
        }

        /// <summary>
        /// Sends a value-less element only if the last one sent carried a value. If nothing has
        /// been sent yet, or the last one is already out of context, nothing is sent.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaRlpErasureRate != null)
            {
                if (this.LatestCdmaRlpErasureRate.InContext)
                {
                    this.LatestCdmaRlpErasureRate = new CdmaRlpErasureRate(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestCdmaRlpErasureRate);
                }
            }
        }

        /// <summary>
        /// Gets or privately sets the latest CdmaRlpErasureRate.
        /// </summary>
        protected CdmaRlpErasureRate LatestCdmaRlpErasureRate
        {
            get
            {
                return this._cdmaRlpErasureRate;
            }
            private set
            {
                this._cdmaRlpErasureRate = value;
            }
        }
    }
}
