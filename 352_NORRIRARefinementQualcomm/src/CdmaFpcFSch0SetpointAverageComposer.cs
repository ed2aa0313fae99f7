/*
 * Publishes the average F_SCH0 current setpoint, plus 0.5, from each decoded Qualcomm fast forward
 * power control message. The incoming message goes through the identity filter, then decoding and
 * the SERVICE_OPTION test. Frames are then summed per subrecord, and Create is called only when at
 * least one frame was counted. OnCreateDefault and the base task hookup follow the same pattern as
 * the other setpoint composers.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Data;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl)]
    public class CdmaFpcFSch0SetpointAverageComposer : Shared.CdmaFpcFSch0SetpointAverageComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommFastForwardPowerControl>(
                msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl),
                    OnQualcommFastForwardPowerControl),
                 BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFpcFSch0SetpointAverageComposer();
        }

        private void OnQualcommFastForwardPowerControl(QualcommFastForwardPowerControl msg)
        {
            // Short-circuit evaluation means SERVICE_OPTION is read only after a successful
            // decode. A value of 0xffff ends processing with no output.
            if (msg.TryDecodeMessage() && msg.SERVICE_OPTION != 0xffff)
            {
                var totalFramesWithF_SCH0 = 0;
                int setpoint = 0;

                if (msg.SubRecords != null && msg.SubRecords.SubRecords != null)
                {
                    foreach (var frame in msg.SubRecords.SubRecords)
                    {
                        if (frame.FRAME.Count > 0)
                        {
                            // A subrecord contributes all its frames if its first frame has
                            // OptionalF_SCH0. Otherwise it contributes none.
                            if (frame.FRAME[0].FRAME_FPC.OptionalF_SCH0 != null)
                            {
                                totalFramesWithF_SCH0 += frame.FRAME.Count;
                            }

                            for (int i = 0; i < frame.FRAME.Count; i++)
                            {
                                // The condition checks FRAME[0], so inclusion in the sum mirrors
                                // inclusion in the frame count.
                                if (frame.FRAME[0].FRAME_FPC.OptionalF_SCH0 != null)
                                {
                                    setpoint += frame.FRAME[i].FRAME_FPC.OptionalF_SCH0.FPC_SCH0_CURR_SETPT;
                                }
                            }
                        }
                    }
                }

                // Example: setpoints 5 and 8 give a sum of 13 over 2 frames, and Create gets 6.5 +
                // 0.5 = 7.0. A count of 0 produces nothing.
                if (totalFramesWithF_SCH0 > 0)
                    Create(msg.UtcTime, ((float)setpoint / (float)totalFramesWithF_SCH0) + 0.5f);
            }
        }
    }
}
