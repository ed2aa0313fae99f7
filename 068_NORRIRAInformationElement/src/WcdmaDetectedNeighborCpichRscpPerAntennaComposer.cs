/*
 * Base for composers of the per-antenna RSCP element for detected WCDMA neighbors. Create merges
 * the antenna 0 and antenna 1 sequences into one dictionary through
 * WcdmaListOfRscpPerAntennaHelper and the detected-neighbor per-antenna descriptor. It then
 * builds, stores and sends the element on every call, with no check for change. CreateOutOfContext
 * sends an out-of-context element only after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;

    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborCpichRscpPerAntenna)]
    public abstract class WcdmaDetectedNeighborCpichRscpPerAntennaComposer : Composer
    {
        private WcdmaDetectedNeighborCpichRscpPerAntenna latestWcdmaDetectedNeighborCpichRscpPerAntenna;

        protected WcdmaDetectedNeighborCpichRscpPerAntennaComposer()
        {
        }

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> valuesAntenna0, IEnumerable<ReceivedSignalCodePower> valuesAntenna1)
        {
            var values = new Dictionary<Int32, ReceivedSignalCodePower>();

            // Neither sequence may be null, since GetEnumerator is called on each one directly;
            // the first is given antenna index 0.
            WcdmaListOfRscpPerAntennaHelper.AppendRscpValuesToDictionary
                (values, valuesAntenna0.GetEnumerator(), 0, WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor.Instance);

            // The same dictionary is passed again with antenna index 1 and the same descriptor, so
            // the values of both antennas end up in one element.
            WcdmaListOfRscpPerAntennaHelper.AppendRscpValuesToDictionary
                (values, valuesAntenna1.GetEnumerator(), 1, WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor.Instance);

            this.LatestWcdmaDetectedNeighborCpichRscpPerAntenna = new WcdmaDetectedNeighborCpichRscpPerAntenna(utcTime, this.ProviderInstanceIdentity, values);
            this.Send(this.LatestWcdmaDetectedNeighborCpichRscpPerAntenna);
        }


        /// <summary>
        /// Does nothing when no element has been sent yet or when the last one was already out of
        /// context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCpichRscpPerAntenna))
            {
                this.LatestWcdmaDetectedNeighborCpichRscpPerAntenna = new WcdmaDetectedNeighborCpichRscpPerAntenna(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaDetectedNeighborCpichRscpPerAntenna);
            }
        }

        protected WcdmaDetectedNeighborCpichRscpPerAntenna LatestWcdmaDetectedNeighborCpichRscpPerAntenna
        {
            get { return this.latestWcdmaDetectedNeighborCpichRscpPerAntenna; }
            private set { this.latestWcdmaDetectedNeighborCpichRscpPerAntenna = value; }
        }
    }
}
