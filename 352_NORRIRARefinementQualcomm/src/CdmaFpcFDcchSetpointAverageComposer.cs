/*
 * Averages the F_DCCH current setpoint over the frames of a decoded Qualcomm fast forward power
 * control message, then publishes the mean plus 0.5 through the inherited Create. OnActivate
 * registers the handler as one branch of a choice next to the base class task. OnCreateDefault
 * returns a fresh instance of this derived type. No value is created if the message fails to
 * decode, if SERVICE_OPTION is 0xffff, or if no subrecord carries F_DCCH data.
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
    public class CdmaFpcFDcchSetpointAverageComposer : Shared.CdmaFpcFDcchSetpointAverageComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice lets either this receiver or the inherited BaseComposerTask take incoming
            // work. The filter accepts only messages whose identity is the fast forward power
            // control message.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommFastForwardPowerControl>(
                msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl),
                    OnQualcommFastForwardPowerControl),
                 BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFpcFDcchSetpointAverageComposer();
        }

        private void OnQualcommFastForwardPowerControl(QualcommFastForwardPowerControl msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SERVICE_OPTION != 0xffff)
                {
                    var totalFramesWithF_DCCH = 0;
                    int setpoint = 0;

                    // Either level of SubRecords can be null. In that case the count stays 0 and
                    // nothing is created.
                    if (msg.SubRecords != null && msg.SubRecords.SubRecords != null)
                    {
                        foreach (var frame in msg.SubRecords.SubRecords)
                        {
                            if (frame.FRAME.Count > 0)
                            {
                                // Only the first frame of a subrecord decides whether it counts.
                                // If FRAME[0] has OptionalF_DCCH, every frame in that subrecord is
                                // added to the total.
                                if (frame.FRAME[0].FRAME_FPC.OptionalF_DCCH != null)
                                {
                                    totalFramesWithF_DCCH += frame.FRAME.Count;
                                }

                                for (int i = 0; i < frame.FRAME.Count; i++)
                                {
                                    // This tests FRAME[0] rather than FRAME[i], so the sum always
                                    // includes the same subrecords that the total counted.
                                    if (frame.FRAME[0].FRAME_FPC.OptionalF_DCCH != null)
                                    {
                                        setpoint += frame.FRAME[i].FRAME_FPC.OptionalF_DCCH.FPC_DCCH_CURR_SETPT;
                                    }
                                }
                            }
                        }
                    }

                    // Example: one subrecord with setpoints 10, 12 and 14 gives a sum of 36 and a
                    // count of 3, so Create receives 12.5. A zero count skips Create, so there is
                    // no division by zero.
                    if (totalFramesWithF_DCCH > 0)
                        Create(msg.UtcTime, ((float)setpoint / (float)totalFramesWithF_DCCH) + 0.5f);
                }
            }
        }
    }
}
