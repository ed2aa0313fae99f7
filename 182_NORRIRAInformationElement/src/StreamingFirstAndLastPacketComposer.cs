/*
 * Abstract base for composers that emit a streaming session's first-packet and last-packet
 * elements, each tagged with this provider's instance identity and tied to the session by its id.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.StreamingLastPacket)]
    [ComposesInformationElement(InformationElementIdentity.StreamingFirstPacket)]
    public abstract class StreamingFirstAndLastPacketComposer : Composer
    {
        protected StreamingFirstAndLastPacketComposer()
        {
        }

        protected void CreateStreamingFirstPacket(UtcTime utcTime, int sessionId)
        {
            Send(new StreamingFirstPacket(utcTime, ProviderInstanceIdentity, sessionId));
        }

        protected void CreateStreamingLastPacket(UtcTime utcTime, int sessionId, UtcTime lastPacketTime, bool isTimeBasedMeasurement)
        {
            // The session id, the last packet's time and the time-based flag are wrapped in one
            // LastPacketValue, while utcTime stays the element's own time.
            Send(new StreamingLastPacket(utcTime, ProviderInstanceIdentity, new LastPacketValue(sessionId, lastPacketTime, isTimeBasedMeasurement)));
        }
    }
}
