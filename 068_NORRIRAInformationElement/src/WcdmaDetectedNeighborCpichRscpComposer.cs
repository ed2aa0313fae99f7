/*
 * Base for composers of the WCDMA detected-neighbor CPICH RSCP element. Create wraps the given
 * ReceivedSignalCodePower sequence in a new element, records it as the latest and sends it on
 * every call, with no check for change. CreateOutOfContext emits an out-of-context element only
 * while the latest one is non-null and in context, so repeated calls send at most one.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborCpichRscp)]
    public abstract class WcdmaDetectedNeighborCpichRscpComposer : Composer
    {
        /// <summary>
        /// Null until Create first runs, since CreateOutOfContext never sets it while it is null.
        /// </summary>
        private WcdmaDetectedNeighborCpichRscp latestWcdmaDetectedNeighborCpichRscp;

        protected WcdmaDetectedNeighborCpichRscpComposer()
        {
        }

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            this.LatestWcdmaDetectedNeighborCpichRscp = new WcdmaDetectedNeighborCpichRscp(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaDetectedNeighborCpichRscp);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCpichRscp))
            {
                this.LatestWcdmaDetectedNeighborCpichRscp = new WcdmaDetectedNeighborCpichRscp(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaDetectedNeighborCpichRscp);
            }
        }

        protected WcdmaDetectedNeighborCpichRscp LatestWcdmaDetectedNeighborCpichRscp
        {
            get { return this.latestWcdmaDetectedNeighborCpichRscp; }
            private set { this.latestWcdmaDetectedNeighborCpichRscp = value; }
        }
    }
}
