/*
 * Turns sequences of ReceivedSignalCodePower values from a derived composer into
 * WcdmaNeighborCpichRscp elements and sends them, keeping a reference to the last element sent.
 * Create stamps the values with the time and ProviderInstanceIdentity. CreateOutOfContext sends an
 * element without values, but only if the stored element is non-null and in context, so nothing is
 * sent before the first Create.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscp)]
    public abstract class WcdmaNeighborCpichRscpComposer : Composer
    {
        private WcdmaNeighborCpichRscp latestWcdmaNeighborCpichRscp;

        protected WcdmaNeighborCpichRscpComposer() { }

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            this.LatestWcdmaNeighborCpichRscp = new WcdmaNeighborCpichRscp(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaNeighborCpichRscp);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaNeighborCpichRscp))
            {
                this.LatestWcdmaNeighborCpichRscp = new WcdmaNeighborCpichRscp(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaNeighborCpichRscp);
            }
        }

        /// <summary>
        /// Set only by Create and CreateOutOfContext; read by the guard in CreateOutOfContext and
        /// by derived composers.
        /// </summary>
        protected WcdmaNeighborCpichRscp LatestWcdmaNeighborCpichRscp
        {
            get { return this.latestWcdmaNeighborCpichRscp; }
            private set { this.latestWcdmaNeighborCpichRscp = value; }
        }
    }
}
