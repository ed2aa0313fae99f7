/*
 * Emits a receive interruption event through the inherited Create when a decoded MMS receive error
 * message has error identity 8205, but only after a first-packet element with value 10 has been
 * seen. The two handlers share the firstPacketReceived flag, so order matters: errors that arrive
 * before that packet are dropped. The flag is never cleared in this class, so once it is set,
 * every later matching error creates an event.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// This composer produces MMS Receive Interruption events.
    /// </summary>
    [ComposerProducerIdentity(NORRIRAEquipmentFramesDomainDefinition.MMS_PRODUCER)]
    [ComposerDependency(RefinementDataDomainDefinition.MMS_RECEIVE_ERROR_MESSAGE_IDENTITY)]
    [ComposerDependency(InformationElementUtilityDomainDefinition.FIRST_PACKET_CLASS_ID)]
    public class MmsReceiveDataTransferCutoffComposer : NORRIRA.InformationElement.MmsReceiveDataTransferCutoffComposer
    {
        /// <summary>
        /// Set by OnFirstPacket; once true it stays true for the life of this instance.
        /// </summary>
        private bool firstPacketReceived = false;

        /// <summary>
        /// Choice routes whichever of the two subscribed inputs arrives to its own handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<MmsReceiveErrorMessage>(
                                msg => msg.IsMessage(RefinementDataDomainDefinition.MMS_RECEIVE_ERROR_MESSAGE_IDENTITY),
                                OnMmsReceiveErrorMessage),
                        ComposerTaskBuilder.Receive<FirstPacket>(
                                ie => ie.IsInformationElement(InformationElementUtilityDomainDefinition.FIRST_PACKET_CLASS_ID),
                                OnFirstPacket)
                        );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // A fresh instance starts with the first-packet flag false.
            return new MmsReceiveDataTransferCutoffComposer();
        }

        private void OnMmsReceiveErrorMessage(MmsReceiveErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (firstPacketReceived)
                {
                    // Example: an error with identity 8205 that arrives after a value-10 first
                    // packet creates one event at the message time; any other identity, or a
                    // failed decode, creates nothing.
                    if ((int)msg.Error.Identity == 8205)
                        this.Create(msg.UtcTime);
                }
            }
        }

        private void OnFirstPacket(FirstPacket ie)
        {
            // Only the value 10 sets the flag; other values leave it as it is and do not clear it.
            if (ie.Value == 10)
                firstPacketReceived = true;
        }
    }
}
