/*
 * Builds and sends elements that hold a single EcIo value, and keeps the last one in a property
 * that subclasses can read.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaActiveSetEcioSum)]
    public abstract class CdmaActiveSetEcIoSumComposer : Composer
    {
        private CdmaActiveSetEcIoSum latestMeasurement;

        /// <summary>
        /// Always sends, so callers that want to skip repeats must compare with
        /// LatestCdmaActiveSetEcIoSum themselves.
        /// </summary>
        protected void Create(UtcTime utcTime, EcIo value)
        {
            this.LatestCdmaActiveSetEcIoSum = new CdmaActiveSetEcIoSum(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestCdmaActiveSetEcIoSum);
        }

        /// <summary>
        /// Only an in-context latest element triggers a send; when nothing has been sent yet, the
        /// call does nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaActiveSetEcIoSum != null && this.LatestCdmaActiveSetEcIoSum.InContext)
            {
                this.LatestCdmaActiveSetEcIoSum = new CdmaActiveSetEcIoSum(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaActiveSetEcIoSum);
            }
        }

        protected CdmaActiveSetEcIoSum LatestCdmaActiveSetEcIoSum
        {
            get { return this.latestMeasurement; }
            private set { this.latestMeasurement = value; }
        }
    }
}
