/*
 * Computes the mean F_FCH current setpoint from one decoded Qualcomm fast forward power control
 * message and publishes it plus 0.5 with the message's UTC time. It registers its handler
 * alongside the inherited base task, so both can receive work. It stays silent for undecodable
 * messages, for a SERVICE_OPTION of 0xffff, and when no subrecord's first frame has F_FCH data.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.Data;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl)]
    public class CdmaFpcFFchSetpointAverageComposer : Shared.CdmaFpcFFchSetpointAverageComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The receiver only handles messages that pass the identity check. Everything else is
            // left to BaseComposerTask through the Choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommFastForwardPowerControl>(
                msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl),
                    OnQualcommFastForwardPowerControl),
                 BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFpcFFchSetpointAverageComposer();
        }

        private void OnQualcommFastForwardPowerControl(QualcommFastForwardPowerControl msg)
        {
            // An early return keeps the computation below from reading fields of a message that
            // failed to decode.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.SERVICE_OPTION != 0xffff)
            {
                var totalFramesWithF_FCH = 0;
                int setpoint = 0;

                if (msg.SubRecords != null && msg.SubRecords.SubRecords != null)
                {
                    foreach (var frame in msg.SubRecords.SubRecords)
                    {
                        if (frame.FRAME.Count > 0)
                        {
                            // Subrecords are counted whole or not at all, judged by OptionalF_FCH
                            // on their first frame. An empty FRAME list is skipped by the guard
                            // above.
                            if (frame.FRAME[0].FRAME_FPC.OptionalF_FCH != null)
                            {
                                totalFramesWithF_FCH += frame.FRAME.Count;
                            }

                            for (int i = 0; i < frame.FRAME.Count; i++)
                            {
                                // The check uses the first frame, matching the count. For a
                                // counted subrecord, FPC_FCH_CURR_SETPT is read from every frame.
                                if (frame.FRAME[0].FRAME_FPC.OptionalF_FCH != null)
                                {
                                    setpoint += frame.FRAME[i].FRAME_FPC.OptionalF_FCH.FPC_FCH_CURR_SETPT;
                                }
                            }
                        }
                    }
                }

                // Example: two counted subrecords with setpoints {20, 22} and {24} sum to 66 over
                // 3 frames, giving 22 + 0.5 = 22.5.
                if (totalFramesWithF_FCH > 0)
                    Create(msg.UtcTime, ((float)setpoint / (float)totalFramesWithF_FCH) + 0.5f);
            }
        }
    }
}
