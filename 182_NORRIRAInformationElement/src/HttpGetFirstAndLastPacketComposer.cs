/*
 * Abstract base that builds first-packet and last-packet elements for HTTP GET sessions and passes
 * each one to Send with the composer's ProviderInstanceIdentity. It keeps no state between calls.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{		
	[ComposesInformationElement(InformationElementIdentity.HttpGetFirstPacket)]
	[ComposesInformationElement(InformationElementIdentity.HttpGetLastPacket)]
	public abstract class HttpGetFirstAndLastPacketComposer : Composer
	{
        protected void CreateHttpGetFirstPacket(UtcTime utcTime, int sessionId)
        {
            Send(new HttpGetFirstPacket(utcTime, ProviderInstanceIdentity, sessionId));
        }

        /// <summary>
        /// The session id, the last packet time and the time-based flag are bundled into a single
        /// LastPacketValue.
        /// </summary>
        protected void CreateHttpGetLastPacket(UtcTime utcTime, int sessionId, UtcTime lastPacketTime, bool isTimeBasedMeasurement)
        {
            Send(new HttpGetLastPacket(utcTime, ProviderInstanceIdentity, new LastPacketValue(sessionId, lastPacketTime, isTimeBasedMeasurement)));
        }						
    }
}
