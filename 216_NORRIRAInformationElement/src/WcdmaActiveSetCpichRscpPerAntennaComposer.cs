using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base class for a composer for the WcdmaActiveSetCpichRscpPerAntenna information element.
    /// <para/>
    /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscpPerAntenna"/> IE when Create-method is called.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaActiveSetRscpPerAntenna)]
    public abstract class WcdmaActiveSetCpichRscpPerAntennaComposer : Composer
    {
        /// <summary>
        /// Holds the last element this composer sent. CreateOutOfContext decides from it whether to
        /// send.
        /// </summary>
        private WcdmaActiveSetCpichRscpPerAntenna latestWcdmaActiveSetCpichRscpPerAntenna;

        /// <summary>
        /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscpPerAntenna"/> IE.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> valuesAntenna0, IEnumerable<ReceivedSignalCodePower> valuesAntenna1)
        {
            // One dictionary gathers both antennas. Antenna 0 values are appended first, then
            // antenna 1, with the descriptor supplying the keys for each antenna number. A null
            // sequence throws when GetEnumerator is called.
            var kiloDictionary = new Dictionary<int, ReceivedSignalCodePower>();
            WcdmaListOfRscpPerAntennaHelper.AppendRscpValuesToDictionary(kiloDictionary, valuesAntenna0.GetEnumerator(), 0,
                WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance);
            WcdmaListOfRscpPerAntennaHelper.AppendRscpValuesToDictionary(kiloDictionary, valuesAntenna1.GetEnumerator(), 1,
                WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance);
            // Recorded before Send, so a later CreateOutOfContext checks against this element.
            LatestWcdmaActiveSetCpichRscpPerAntenna = new WcdmaActiveSetCpichRscpPerAntenna(utcTime, ProviderInstanceIdentity, kiloDictionary);
            Send(LatestWcdmaActiveSetCpichRscpPerAntenna);
        }

        /// <summary>
        /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscpPerAntenna"/> IE,
        /// if the latest one is not in context or is <see langword="null"/>.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent while the latest element is in context. If it is null or out of
            // context, a new out-of-context element is sent on every call.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaActiveSetCpichRscpPerAntenna))
            {
                LatestWcdmaActiveSetCpichRscpPerAntenna =
                    new WcdmaActiveSetCpichRscpPerAntenna(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaActiveSetCpichRscpPerAntenna);
            }
        }

        protected WcdmaActiveSetCpichRscpPerAntenna LatestWcdmaActiveSetCpichRscpPerAntenna
        {
            get { return latestWcdmaActiveSetCpichRscpPerAntenna; }
            private set { latestWcdmaActiveSetCpichRscpPerAntenna = value; }
        }
    }
}
