/*
 * Turns a decoded Qualcomm Markov statistics message into one frame erasure rate value. It counts
 * frame entries whose expected and actual mux codes match fixed pairs, then divides by the message
 * COUNT. The result is published as a percentage. A ratio outside 0 to 1 is reported out of
 * context instead. Unlike the setpoint composers, the Choice here offers no BaseComposerTask
 * branch.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Calculates Qualcomm Frame Erasure Rate Total For All channels
    /// Protocol based
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommMarkov)]
    public class CdmaFrameErasureRateTotalComposer : Shared.CdmaFrameErasureRateTotalComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommMarkovStatistics>(
                    msg => msg.IsMessage(MessageIdentity.QualcommMarkov),
                    OnQualcommMarkovStatistics
            ));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFrameErasureRateTotalComposer();
        }

        private void OnQualcommMarkovStatistics(QualcommMarkovStatistics msg)
        {
            // A COUNT of zero is rejected before the division below is reached.
            if (msg.TryDecodeMessage() && msg.COUNT > 0)
            {
                uint errFrames = 0;
                foreach (var item in msg.FrameDataArray)
                {
                    var expectedMux = item.expectedMux;

                    // Only these code pairs count as erased: expected 0x0F with actual 0x08 or
                    // 0x09, or expected 0x0D with actual 0x09. Every other combination is ignored.
                    if (expectedMux == 0x0F &&
                        (item.actualMux == 0x08 ||
                         item.actualMux == 0x09))
                    {
                        errFrames++;
                    }
                    else if (expectedMux == 0x0D &&
                         (item.actualMux == 0x09))
                    {
                        errFrames++;
                    }
                }
                // The denominator is COUNT, not the number of FrameDataArray entries. Example:
                // COUNT 50 with 2 matching entries gives 0.04.
                double rate = (double)errFrames / (double)(msg.COUNT);

                // The rate can exceed 1 when FrameDataArray holds more matching entries than
                // COUNT. Such a value is not published as a percentage.
                if (rate < 0 || rate > 1)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }
                Create(msg.UtcTime, new PercentageValue(rate, Unit.Percentage));
            }
        }
    }
}
