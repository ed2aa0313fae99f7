/*
 * Turns each decoded MMS receive message into a data transfer time event and keeps no state
 * between messages. The message time becomes the start, the message's TransferTime is wrapped in a
 * Duration, and the MMS identity is passed as text.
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
    /// This composer produces MMS Receive Data Transfer Time events.
    /// </summary>
    [ComposerProducerIdentity(NORRIRAEquipmentFramesDomainDefinition.MMS_PRODUCER)]
    [ComposerDependency(RefinementDataDomainDefinition.MMS_RECEIVE_MESSAGE_IDENTITY)]
    public class MmsReceiveDataTransferTimeComposer : NORRIRA.InformationElement.MmsReceiveDataTransferTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only one input is subscribed, so this Choice has a single branch.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MmsReceiveMessage>(
                    msg => msg.IsMessage(RefinementDataDomainDefinition.MMS_RECEIVE_MESSAGE_IDENTITY),
                    OnMmsReceiveMessage)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new MmsReceiveDataTransferTimeComposer();
        }

        private void OnMmsReceiveMessage(MmsReceiveMessage msg)
        {
            // A message that fails to decode is skipped and creates no event.
            if (msg.TryDecodeMessage())
            {
                UtcTime startTime = msg.UtcTime;
                Duration transferTime = new Duration(msg.TransferTime);
                base.Create(startTime, transferTime, msg.MmsIdentity.ToString());
            }
        }
    }
}
