/*
 * Builds and sends active-set EcIo elements and remembers the last one in a property that both
 * create methods replace.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaActiveSetEcio)]
    public abstract class CdmaActiveSetEcIoComposer : Composer
    {
        private CdmaActiveSetEcIo latestMeasurement;

        /// <summary>
        /// Sends on every call, even when the values equal those of the previous element, because
        /// no change check is made here.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<EcIo> value)
        {
            this.LatestCdmaActiveSetEcIo = new CdmaActiveSetEcIo(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestCdmaActiveSetEcIo);
        }

        /// <summary>
        /// Does nothing before the first send or while the latest element is out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaActiveSetEcIo != null && this.LatestCdmaActiveSetEcIo.InContext)
            {
                this.LatestCdmaActiveSetEcIo = new CdmaActiveSetEcIo(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaActiveSetEcIo);
            }
        }
        
        protected CdmaActiveSetEcIo LatestCdmaActiveSetEcIo
        {
            get { return this.latestMeasurement; }
            private set { this.latestMeasurement = value; }
        }
    }
}
