/*
 * Extends the shared relative packet delay composer so that it also takes in Qualcomm Quavilor IMS
 * RTP receive reports. On activation it combines the shared task with a receiver for that message.
 * Each report that decodes while a VoIP session is active is passed to the base delay calculation.
 */
using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.Data
{
    [ComposerProducerIdentity(ProducerIdentity.RadioConnectLogFileReader)]
    public class RtpRelativePacketDelayAudioComposer : Shared.RtpRelativePacketDelayAudioComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice lets the shared tasks and this Quavilor IMS receive handler both take part, so
            // these RTP reports are added to the base inputs.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommQuavilorImsStackRtpRxInfoMessage>(new Predicate<IIdentifiable>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommQuavilorImsStackRtpRxInfo)), new ComposerHandler<QualcommQuavilorImsStackRtpRxInfoMessage>(OnQualcommQuavilorImsStackRtpRxInfoMessage))
            });
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns an instance of this derived type rather than the shared base, so copies keep
            // the Quavilor handler.
            return new RtpRelativePacketDelayAudioComposer();
        }

        private void OnQualcommQuavilorImsStackRtpRxInfoMessage(QualcommQuavilorImsStackRtpRxInfoMessage msg)
        {
            // Reports that arrive outside an active VoIP session, or that fail to decode, are
            // dropped without reaching the base calculation.
            if (base.IsVoipSessionActive && msg.TryDecodeMessage())
            {
                base.CalculateRelativePacketDelay((int)msg.PayloadType, msg.Ssrc, msg.RtpTimestamp, msg.ReceiveTimestamp);
            }
        }
    }
}
