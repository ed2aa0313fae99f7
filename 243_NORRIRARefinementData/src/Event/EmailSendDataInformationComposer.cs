/*
 * Handles email sending the way the receive-side composer handles receiving. A FirstPacket with
 * the send value produces a first-data event and arms a flag. After that, decoded email send error
 * messages produce transfer-cutoff events stamped with the message time and carrying its error.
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
    [ComposerDependency(MessageIdentity.EmailSendErrorMessage)]
    public class EmailSendDataInformationComposer : NORRIRA.InformationElement.EmailSendDataInformationComposer
    {
        /// <summary>
        /// Never reset, so one matching first packet keeps cutoffs enabled for the rest of the
        /// composer's life.
        /// </summary>
        private bool firstPacketReceived;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<FirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FirstPacket),
                                                                                       OnFirstPacket),
                                              ComposerTaskBuilder.Receive<EmailSendErrorMessage>(msg => msg.IsMessage(MessageIdentity.EmailSendErrorMessage),
                                                                                                 OnEmailSendErrorMessage));
        }
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EmailSendDataInformationComposer();
        }
        private void OnFirstPacket(FirstPacket ie)
        {
            // Only value 12 counts. Other FirstPacket values pass through without effect.
            if (ie.Value == 12)
            {
                firstPacketReceived = true;
                CreateEmailSendFirstData(ie.UtcTime);
            }
        }
        private void OnEmailSendErrorMessage(EmailSendErrorMessage msg)
        {
            // Errors seen before the first packet, or errors that fail to decode, produce nothing.
            if (msg.TryDecodeMessage() && firstPacketReceived)
            {
                CreateEmailSendDataTransferCutoff(msg.UtcTime, msg.Error);
            }
        }
    }
}
