/*
 * Builds a running PBCH block error rate, as a percentage, from Qualcomm low-level PBCH decode
 * packets. Activation offers a choice between the inherited base task and a receiver for those
 * packets. Each decoded packet adds to a report count, and a failed CRC also adds to a failure
 * count. After each decoded packet the updated percentage is published. A cell change emits an
 * out-of-context value and then resets both counters, so the rate starts again for the new cell.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)((ushort) (43651)))]
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class EpsPbchBlockErrorRateAccumulatedComposer : NORRIRA.Refinement.Shared.LowLevelData.EpsPbchBlockErrorRateAccumulatedComposer
    {
        /// <summary>
        /// Decoded packets since the last reset; the denominator of the rate.
        /// </summary>
        private int numReports;
        /// <summary>
        /// Decoded packets whose version 1 or 2 section reports a CRC failure; the numerator.
        /// </summary>
        private int numCrcFailReports;

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { BaseComposerTask, 
                                               ComposerTaskBuilder.Receive<QualcommLteLlPbchDecodeLogPacket>(delegate(NORRIRA.DataModel.IIdentifiable msg)
                                                                                                              {
                                                                                                                  return msg.IsMessage<QualcommLteLlPbchDecodeLogPacket>();
                                                                                                              },
                                                                  new NORRIRA.Refinement.Composer.ComposerHandler<QualcommLteLlPbchDecodeLogPacket>(OnQualcommLteLlPbchDecodeLogPacket))}
            );
        }

        protected override void OnCellChange(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            // Marks the output out of context at the input's time before the counters restart from
            // zero.
            base.CreateOutOfContext(producerInput.UtcTime);
            numReports = 0;
            numCrcFailReports = 0;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPbchBlockErrorRateAccumulatedComposer();
        }
       
        private void OnQualcommLteLlPbchDecodeLogPacket(QualcommLteLlPbchDecodeLogPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                ++numReports;

                // A decoded packet without the version 1 or 2 section still counts as a report but
                // never as a failure, which lowers the rate.
                if (msg.OptionalVersion1or2 != null)
                {
                    if (msg.OptionalVersion1or2.CrcPass == CrcResultBit.CrcFail)
                    {
                        ++numCrcFailReports;
                    }
                }

                if (numReports > 0)
                {
                    // Multiplying by 100.0 forces floating-point division; for example, 3 failures
                    // in 40 reports gives 7.5 percent.
                    base.Create(msg.UtcTime, new NORRIRA.Refinement.Utility.PercentageValue((100.0 * numCrcFailReports) / numReports, NORRIRA.DataModel.Unit.Percent));
                }
            }
        }
    }
}
