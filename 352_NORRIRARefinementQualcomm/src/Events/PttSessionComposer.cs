/*
 * Turns Qualcomm QChat QSP messages of three message identities into PTT session start and end
 * events. All three receivers feed one handler, which first decodes the message and then switches
 * on its subtype. Alert and announce subtypes start a session with a matching cause. Grant
 * subtypes end it. Rejected subtypes and any subtype not listed produce nothing. Events are
 * stamped with UtcTime.Now rather than with a time carried in the message.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.Events
{
    /// <summary>
    /// Calculates the start and end of a PTT call
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommQChatQsp)]
    [ComposerDependency(MessageIdentity.QUALCOMM_QCHAT_QSP_CALL_ALERT)]
    [ComposerDependency(MessageIdentity.QUALCOMM_QCHAT_QSP_ANNOUNCE_ALERT)]
    public class PttSessionComposer : NORRIRA.InformationElement.PttSessionComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each branch filters on its own message identity, but all three pass the message to
            // the same handler. That handler takes the shared QualcommQChatQSPMessage type, so the
            // decoded subtype, not the identity, decides which event is created.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommQChatQSPMessage>(msg => msg.IsMessage(MessageIdentity.QualcommQChatQsp),
                                                                                                   OnQChatQspMessage),
                                              ComposerTaskBuilder.Receive<QualcommQChatQSPCallAlertMessage>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_QCHAT_QSP_CALL_ALERT),
                                                                                                            OnQChatQspMessage),
                                              ComposerTaskBuilder.Receive<QualcommQChatQSPAnnounceAlertMessage>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_QCHAT_QSP_ANNOUNCE_ALERT),
                                                                                                                OnQChatQspMessage));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance with no state carried over from this one.
            return new PttSessionComposer();
        }

        private void OnQChatQspMessage(QualcommQChatQSPMessage msg)
        {
            // A message that fails to decode is dropped silently and creates no start or end.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            switch (msg.SubType)
            {
                // The four alert and announce subtypes each open a session, differing only in the
                // PttStartCause they record.
                case QChatQSPSubType.ServicePrivateCallAlert:
                    CreatePttStart(UtcTime.Now, new PttStartInformation(PttStartCause.AlertPrivate));
                    break;
                case QChatQSPSubType.ServiceGroupCallAlert:
                    CreatePttStart(UtcTime.Now, new PttStartInformation(PttStartCause.AlertGroup));
                    break;
                case QChatQSPSubType.ServiceAnnounce:
                    CreatePttStart(UtcTime.Now, new PttStartInformation(PttStartCause.Announcement));
                    break;
                case QChatQSPSubType.ServiceAnnounceAlert:
                    CreatePttStart(UtcTime.Now, new PttStartInformation(PttStartCause.AnnouncementAlert));
                    break;
                // A granted private or group call closes the session, with the end cause telling
                // the two apart.
                case QChatQSPSubType.ServicePrivateCallGranted:
                    CreatePttEnd(UtcTime.Now, PttEndCause.GrantPrivate);
                    break;
                case QChatQSPSubType.ServiceGroupCallGranted:
                    CreatePttEnd(UtcTime.Now, PttEndCause.GrantGroup);
                    break;
                // Rejections fall through to an empty case, so they neither start nor end a
                // session, the same as any subtype missing from the switch.
                case QChatQSPSubType.ServicePrivateCallRejected:
                case QChatQSPSubType.ServiceGroupCallRejected:
                    break;
            }
        }
    }
}
