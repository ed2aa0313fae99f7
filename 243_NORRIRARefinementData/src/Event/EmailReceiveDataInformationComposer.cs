/*
 * Emits email receive first-data and transfer-cutoff events from FirstPacket information elements
 * and email receive error messages. A matching first packet sets a flag that gates the error
 * handler, so an error that arrives before it produces no cutoff.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.FirstPacket)]
    [ComposerDependency(MessageIdentity.EmailReceiveErrorMessage)]
    public class EmailReceiveDataInformationComposer : NORRIRA.InformationElement.EmailReceiveDataInformationComposer
    {
        /// <summary>
        /// Set once and never cleared, so every later decoded error message yields a cutoff event.
        /// </summary>
        private bool firstPacketReceived;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<FirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FirstPacket),
                                                                                       OnFirstPacket),
                                              ComposerTaskBuilder.Receive<EmailReceiveErrorMessage>(msg => msg.IsMessage(MessageIdentity.EmailReceiveErrorMessage),
                                                                                                    OnEmailReceiveErrorMessage));
        }
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EmailReceiveDataInformationComposer();
        }
        private void OnFirstPacket(FirstPacket ie)
        {
            // Only a FirstPacket with value 11 counts. Any other value is ignored and leaves the
            // flag unchanged.
            if (ie.Value == 11)
            {
                firstPacketReceived = true;
                CreateEmailReceiveFirstData(ie.UtcTime);
            }
        }
        private void OnEmailReceiveErrorMessage(EmailReceiveErrorMessage msg)
        {
            // Decoding runs first, so an undecodable message is dropped even after the first
            // packet.
            if (msg.TryDecodeMessage() && firstPacketReceived)
            {
                CreateEmailReceiveDataTransferCutoff(msg.UtcTime, msg.Error);
            }
        }
    }
}
