/*
 * Base for composers of downlink radio bearer throughput elements. Derived classes call
 * InternalCreate with each set of throughput values and CreateOutOfContext when the data ends. The
 * element sent last is held in latestWcdmaRlcRadioBearerDownlinkThroughput.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkThroughput)]
	public abstract class WcdmaRlcRadioBearerDownlinkThroughputComposer : Composer
	{
    private WcdmaRlcRadioBearerDownlinkThroughput latestWcdmaRlcRadioBearerDownlinkThroughput;
    /// <summary>
    /// Builds and sends an element on every call without comparing against the previous values, so
    /// equal samples are sent again.
    /// </summary>
    protected void InternalCreate(UtcTime utcTime, IEnumerable<Throughput> value)
    {
        LatestWcdmaRlcRadioBearerDownlinkThroughput = new WcdmaRlcRadioBearerDownlinkThroughput(utcTime, ProviderInstanceIdentity, value);
        Send(LatestWcdmaRlcRadioBearerDownlinkThroughput);
    }
    /// <summary>
    /// Sends an out-of-context element only while the latest element is non-null and in context. It
    /// does nothing before the first InternalCreate.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
        if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerDownlinkThroughput))
        {
            LatestWcdmaRlcRadioBearerDownlinkThroughput = new WcdmaRlcRadioBearerDownlinkThroughput(utcTime, ProviderInstanceIdentity);
            Send(LatestWcdmaRlcRadioBearerDownlinkThroughput);
        }
    }
					/// <summary>
					/// Read by CreateOutOfContext to decide whether to send, and written by both
					/// methods after they build a new element.
					/// </summary>
					protected WcdmaRlcRadioBearerDownlinkThroughput LatestWcdmaRlcRadioBearerDownlinkThroughput
    {
        get
        {
            return latestWcdmaRlcRadioBearerDownlinkThroughput;
        }
        private set
        {
            latestWcdmaRlcRadioBearerDownlinkThroughput = value;
        }
    }
	}
}
