/*
 * Base for composers that emit the WCDMA detected-neighbor CPICH Ec/No element. Create builds and
 * sends a new element on every call without comparing it to the previous one, and stores it as the
 * latest. CreateOutOfContext sends an out-of-context element only when the latest one exists and
 * is in context, so it fires once per transition.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborCpichEcNo)]
    public abstract class WcdmaDetectedNeighborCpichEcNoComposer : Composer
    {
        /// <summary>
        /// Null until the first Create call, since CreateOutOfContext does nothing while it is
        /// null.
        /// </summary>
        private WcdmaDetectedNeighborCpichEcNo latestWcdmaDetectedNeighborCpichEcNo;

        protected void Create(UtcTime utcTime, IEnumerable<EcNo> value)
        {
            this.LatestWcdmaDetectedNeighborCpichEcNo = new WcdmaDetectedNeighborCpichEcNo(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaDetectedNeighborCpichEcNo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCpichEcNo))
            {
                this.LatestWcdmaDetectedNeighborCpichEcNo = new WcdmaDetectedNeighborCpichEcNo(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaDetectedNeighborCpichEcNo);
            }
        }

        protected WcdmaDetectedNeighborCpichEcNo LatestWcdmaDetectedNeighborCpichEcNo
        {
            get { return this.latestWcdmaDetectedNeighborCpichEcNo; }
            private set { this.latestWcdmaDetectedNeighborCpichEcNo = value; }
        }
    }
}
