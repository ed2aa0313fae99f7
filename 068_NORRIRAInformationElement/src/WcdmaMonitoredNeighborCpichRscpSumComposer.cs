/*
 * Builds RSCP-sum elements from a sequence of values, sends them, and remembers the last one sent.
 * That remembered element decides whether an out-of-context call sends anything. Subclasses call
 * Create and CreateOutOfContext.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborCpichRscpSum)]
    public abstract class WcdmaMonitoredNeighborCpichRscpSumComposer : Composer
    {
        /// <summary>
        /// Each call builds and sends a new element, even when the values match the previous ones.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            LatestWcdmaMonitoredNeighborCpichRscpSum = new WcdmaMonitoredNeighborCpichRscpSum(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaMonitoredNeighborCpichRscpSum);
        }

        /// <summary>
        /// Sends an element without values only if the last one sent exists and is in context.
        /// Before any Create, or right after an earlier out-of-context send, nothing is sent.
        /// </summary>
        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCpichRscpSum))
            {
                LatestWcdmaMonitoredNeighborCpichRscpSum = new WcdmaMonitoredNeighborCpichRscpSum(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaMonitoredNeighborCpichRscpSum);
            }
        }

        /// <summary>
        /// Last element sent by this composer, used by the check in CreateOutOfContext.
        /// </summary>
        protected WcdmaMonitoredNeighborCpichRscpSum LatestWcdmaMonitoredNeighborCpichRscpSum { get; private set; }

    }
}
