/*
 * Derives incoming PTT group-call events for the Qualcomm producer from QChat QSP messages.
 * Activation waits only for QSP messages. Each one that decodes and carries the
 * ChatOrigChanPriIndication subtype produces one incoming group call.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.IdProducerQualcomm)]
    [ComposerDependency(MessageIdentity.IdQualcommChatQspMessage)]
    public class PttIncomingGroupCallComposer : NORRIRA.InformationElement.PttIncomingGroupCallComposer
    {
        protected UtcTime IncomingGroupCallInviteTime { get; set; }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommQChatQSPMessage>(
                    msg => msg.IsMessage(MessageIdentity.IdQualcommChatQspMessage),
                    OnQualcommQChatQspMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new PttIncomingGroupCallComposer();
        }

        private void OnQualcommQChatQspMessage(QualcommQChatQSPMessage msg)
        {
            // Messages that fail to decode, or that have any other subtype, are ignored without
            // side effects.
            if (msg.TryDecodeMessage())
            {
                if (msg.SubType == QChatQSPSubType.ChatOrigChanPriIndication)
                {
                    // The message's UTC time is passed as both times of the call, so here the two
                    // are always equal.
                    CreatePttIncomingGroupCall(msg.UtcTime, msg.UtcTime);
                }
            }
        }
    }
}
