/*
 * Creates one MMS send data transfer time event for each decoded send message and keeps no state
 * between messages. The message time is the start, TransferTime is wrapped in a Duration, and the
 * MMS identity is passed as text.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// This composer produces MMS Send Data Transfer Time events.
    /// </summary>
    [ComposerProducerIdentity(NORRIRAEquipmentFramesDomainDefinition.MMS_PRODUCER)]
    [ComposerDependency(RefinementDataDomainDefinition.MMS_SEND_MESSAGE_IDENTITY)]
    public class MmsSendDataTransferTimeComposer : NORRIRA.InformationElement.MmsSendDataTransferTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only one input is subscribed, so this Choice has a single branch.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MmsSendMessage>(
                    msg => msg.IsMessage(RefinementDataDomainDefinition.MMS_SEND_MESSAGE_IDENTITY),
                    OnMmsSendMessage)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new MmsSendDataTransferTimeComposer();
        }

        private void OnMmsSendMessage(MmsSendMessage msg)
        {
            // A message that fails to decode is skipped without creating an event.
            if (msg.TryDecodeMessage())
                base.CreateMmsSendDataTransferTime(msg.UtcTime, new Duration(msg.TransferTime), msg.MmsIdentity.ToString());
        }
    }
}
