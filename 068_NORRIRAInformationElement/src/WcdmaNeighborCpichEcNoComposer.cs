/*
 * Builds WcdmaNeighborCpichEcNo information elements from EcNo values supplied by a derived
 * composer, passes each one to Send, and keeps the last one built. Create always builds and sends
 * an element with values. CreateOutOfContext builds an element without values only while the
 * stored element passes IsNotNullAndInContext, so before the first Create it sends nothing.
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
    [ComposesInformationElement(InformationElementIdentity.WcdmaNeighborCpichEcNo)]
    public abstract class WcdmaNeighborCpichEcNoComposer : Composer
    {
        private WcdmaNeighborCpichEcNo latestWcdmaNeighborCpichEcNo;

        protected WcdmaNeighborCpichEcNoComposer() { }

        protected void Create(UtcTime utcTime, IEnumerable<EcNo> value)
        {
            this.LatestWcdmaNeighborCpichEcNo = new WcdmaNeighborCpichEcNo(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaNeighborCpichEcNo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both methods overwrite the stored element, so this check always sees whichever of
            // them ran last.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaNeighborCpichEcNo))
            {
                this.LatestWcdmaNeighborCpichEcNo = new WcdmaNeighborCpichEcNo(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaNeighborCpichEcNo);
            }
        }

        protected WcdmaNeighborCpichEcNo LatestWcdmaNeighborCpichEcNo
        {
            get { return this.latestWcdmaNeighborCpichEcNo; }
            private set { this.latestWcdmaNeighborCpichEcNo = value; }
        }
    }
}
