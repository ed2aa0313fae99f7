/*
 * Produces WcdmaNeighborCpichRscpSum elements from ReceivedSignalCodePower sequences given by a
 * derived composer, sends each through Send and remembers it. CreateOutOfContext sends an element
 * carrying only the time and provider identity. It is guarded by IsNotNullAndInContext on the
 * remembered element, so it does nothing before the first Create.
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
    [ComposesInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscpSum)]
    public abstract class WcdmaNeighborCpichRscpSumComposer : Composer
    {
        private WcdmaNeighborCpichRscpSum latestWcdmaNeighborCpichRscpSum;

        protected WcdmaNeighborCpichRscpSumComposer() { }

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            // The element is stored before Send, so the next CreateOutOfContext guard and any
            // derived composer see the element that was just sent.
            this.LatestWcdmaNeighborCpichRscpSum = new WcdmaNeighborCpichRscpSum(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaNeighborCpichRscpSum);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaNeighborCpichRscpSum))
            {
                this.LatestWcdmaNeighborCpichRscpSum = new WcdmaNeighborCpichRscpSum(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaNeighborCpichRscpSum);
            }
        }

        protected WcdmaNeighborCpichRscpSum LatestWcdmaNeighborCpichRscpSum
        {
            get { return this.latestWcdmaNeighborCpichRscpSum; }
            private set { this.latestWcdmaNeighborCpichRscpSum = value; }
        }
    }
}
