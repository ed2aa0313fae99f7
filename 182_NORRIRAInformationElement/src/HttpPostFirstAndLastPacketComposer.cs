/*
 * Gives derived composers two protected helpers that build HTTP POST first-packet and last-packet
 * elements for a session, tag them with the composer's ProviderInstanceIdentity and hand them to
 * Send; the class holds no state of its own.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HttpPostFirstPacket)]
    [ComposesInformationElement(InformationElementIdentity.HttpPostLastPacket)]
    public abstract class HttpPostFirstAndLastPacketComposer : 
        Composer
    {
        protected void CreateHttpPostFirstPacket(UtcTime utcTime, int sessionId)
        {
            Send(new HttpPostFirstPacket(utcTime, ProviderInstanceIdentity, sessionId));
        }

        /// <summary>
        /// lastPacketTime travels inside LastPacketValue, separate from utcTime, which stamps the
        /// element itself.
        /// </summary>
        protected void CreateHttpPostLastPacket(UtcTime utcTime, int sessionId, UtcTime lastPacketTime, bool isTimeBasedMeasurement)
        {
            Send(new HttpPostLastPacket(utcTime, ProviderInstanceIdentity,
                new LastPacketValue(sessionId, lastPacketTime, isTimeBasedMeasurement)));
        }
    }
}
