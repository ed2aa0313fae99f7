/*
 * Builds WcdmaNeighborCpichRscpPerAntenna elements from two value sequences, one per antenna, and
 * sends them, keeping the last one sent. Create merges both sequences into one dictionary keyed
 * through the per-antenna descriptor, so the element holds antenna 0 and antenna 1 readings
 * together. CreateOutOfContext sends an element without values only while the stored one is
 * non-null and in context.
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
    [ComposesInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscpPerAntenna)]
    public abstract class WcdmaNeighborCpichRscpPerAntennaComposer : Composer
    {
        private WcdmaNeighborCpichRscpPerAntenna latestWcdmaNeighborCpichRscpPerAntenna;

        protected WcdmaNeighborCpichRscpPerAntennaComposer() { }

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> valuesAntenna0, IEnumerable<ReceivedSignalCodePower> valuesAntenna1)
        {
            // Both antennas fill this one dictionary. The helper gets the descriptor together with
            // the antenna number, 0 and then 1, which matches the AntennaNumber dimension the
            // descriptor declares.
            Dictionary<int, ReceivedSignalCodePower> values = new Dictionary<int, ReceivedSignalCodePower>();
            // GetEnumerator is called directly on each argument, so a null sequence throws
            // NullReferenceException before any element is built or sent.
            WcdmaListOfRscpPerAntennaHelper.AppendRscpValuesToDictionary(values, valuesAntenna0.GetEnumerator(), 0, WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance);
            WcdmaListOfRscpPerAntennaHelper.AppendRscpValuesToDictionary(values, valuesAntenna1.GetEnumerator(), 1, WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance);

            this.LatestWcdmaNeighborCpichRscpPerAntenna = new WcdmaNeighborCpichRscpPerAntenna(utcTime, this.ProviderInstanceIdentity, values);
            this.Send(this.LatestWcdmaNeighborCpichRscpPerAntenna);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaNeighborCpichRscpPerAntenna))
            {
                this.LatestWcdmaNeighborCpichRscpPerAntenna = new WcdmaNeighborCpichRscpPerAntenna(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaNeighborCpichRscpPerAntenna);
            }
        }

        protected WcdmaNeighborCpichRscpPerAntenna LatestWcdmaNeighborCpichRscpPerAntenna
        {
            get { return this.latestWcdmaNeighborCpichRscpPerAntenna; }
            private set { this.latestWcdmaNeighborCpichRscpPerAntenna = value; }
        }
    }
}
