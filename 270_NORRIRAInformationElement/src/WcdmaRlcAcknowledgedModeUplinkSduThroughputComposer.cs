/*
 * Base for composers that build and send uplink acknowledged-mode SDU throughput elements. Derived
 * classes call InternalCreate with each new set of throughput samples and CreateOutOfContext when
 * the data stops. The element sent last is kept in
 * LatestWcdmaRlcAcknowledgedModeUplinkSduThroughput.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkSduThroughput)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkSduThroughputComposer : Composer
    {

        /// <summary>
        /// Builds and sends on every call, even when the values match the previous element, because
        /// no change check is made.
        /// </summary>
        protected void InternalCreate(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            LatestWcdmaRlcAcknowledgedModeUplinkSduThroughput = new WcdmaRlcAcknowledgedModeUplinkSduThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaRlcAcknowledgedModeUplinkSduThroughput);
        }


        /// <summary>
        /// Sends an out-of-context element only while the latest element is non-null and in
        /// context. Nothing is sent before the first InternalCreate.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeUplinkSduThroughput))
            {
                LatestWcdmaRlcAcknowledgedModeUplinkSduThroughput = new WcdmaRlcAcknowledgedModeUplinkSduThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaRlcAcknowledgedModeUplinkSduThroughput);
            }
        }

        protected WcdmaRlcAcknowledgedModeUplinkSduThroughput LatestWcdmaRlcAcknowledgedModeUplinkSduThroughput
        {
            get;
            private set;
        }
    }
}
