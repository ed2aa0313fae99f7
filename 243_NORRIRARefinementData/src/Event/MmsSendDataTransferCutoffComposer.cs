/*
 * Emits an MMS send interruption event when a decoded send error message has error identity 8205,
 * provided a first-packet element with value 9 arrived earlier. The two handlers share the
 * firstPacketReceived flag, which is never cleared here. Errors that arrive before that packet are
 * therefore dropped, and every matching error after it produces an event.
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
    /// This composer produces MMS Send Interruption events.
    /// </summary>
    [ComposerProducerIdentity(NORRIRAEquipmentFramesDomainDefinition.MMS_PRODUCER)]
    [ComposerDependency(RefinementDataDomainDefinition.MMS_SEND_ERROR_MESSAGE_IDENTITY)]
    [ComposerDependency(InformationElementUtilityDomainDefinition.FIRST_PACKET_CLASS_ID)]
    public class MmsSendDataTransferCutoffComposer : NORRIRA.InformationElement.MmsSendDataTransferCutoffComposer
    {
        /// <summary>
        /// Set by OnFirstPacket and stays true for the life of this instance.
        /// </summary>
        private bool firstPacketReceived = false;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<MmsSendErrorMessage>(
                                msg => msg.IsMessage(RefinementDataDomainDefinition.MMS_SEND_ERROR_MESSAGE_IDENTITY),
                                OnMmsSendErrorMessage),
                        ComposerTaskBuilder.Receive<FirstPacket>(
                                ie => ie.IsInformationElement(InformationElementUtilityDomainDefinition.FIRST_PACKET_CLASS_ID),
                                OnFirstPacket)
                        );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // A fresh instance starts with the flag false.
            return new MmsSendDataTransferCutoffComposer();
        }

        private void OnMmsSendErrorMessage(MmsSendErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both conditions must hold; an error with any other identity, or one that arrives
                // before the value-9 packet, creates nothing.
                if ((int)msg.Error.Identity == 8205 && firstPacketReceived)
                    base.CreateMmsSendDataTransferCutoff(msg.UtcTime);
            }
        }

        private void OnFirstPacket(FirstPacket ie)
        {
            // Only 9 sets the flag; other values leave it as it is and do not clear it.
            if (ie.Value == 9)
                firstPacketReceived = true;
        }
    }
}
