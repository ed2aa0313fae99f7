/*
 * Builds transmit-power elements from a sequence of shorts, sends them, and remembers the last
 * one. CreateOutOfContext uses that element to avoid sending an out-of-context element twice in a
 * row.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborCpichTransmitPower)]
    public abstract class WcdmaMonitoredNeighborCpichTransmitPowerComposer : Composer
    {
        /// <summary>
        /// Replaces the remembered element on every call and sends the new one.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<short> value)
        {
            LatestWcdmaMonitoredNeighborCpichTransmitPower = new WcdmaMonitoredNeighborCpichTransmitPower(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaMonitoredNeighborCpichTransmitPower);
        }

        /// <summary>
        /// Sends only when the last element exists and is in context. Otherwise the call does
        /// nothing.
        /// </summary>
        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCpichTransmitPower))
            {
                LatestWcdmaMonitoredNeighborCpichTransmitPower = new WcdmaMonitoredNeighborCpichTransmitPower(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaMonitoredNeighborCpichTransmitPower);
            }
        }

        /// <summary>
        /// Null until something is sent, and set only inside this class.
        /// </summary>
        protected WcdmaMonitoredNeighborCpichTransmitPower LatestWcdmaMonitoredNeighborCpichTransmitPower { get; private set; }
    }
}
