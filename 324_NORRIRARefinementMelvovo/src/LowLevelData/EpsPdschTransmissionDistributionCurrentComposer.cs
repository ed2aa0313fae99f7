/*
 * Turns cumulative HARQ statistics into per-interval counts of downlink blocks by transmission
 * attempt, emitted for codeword 0 through CreateCw0. The last snapshot is kept in a field, so the
 * first decoded message only sets a baseline and output depends on message order. Activation
 * listens only for HARQ statistics, with no base task fallback.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo.LowLevelData
{
    [ComposerDependency(MessageIdentity.MelvovoHarqStats)]
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsPdschTransmissionDistributionCurrentComposer : NORRIRA.Refinement.Shared.LowLevelData.EpsPdschTransmissionDistributionCurrentComposer
    {
        /// <summary>
        /// Null until the first decoded message. After that it holds the last snapshot, which
        /// serves as the baseline for the next difference.
        /// </summary>
        private NORRIRA.InformationElement.EpsPdschTransmissionDistributionInput previousBlockCounts;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoHarqStats>(msg => msg.IsMessage(MessageIdentity.MelvovoHarqStats), OnMelvovoHarqStatsMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschTransmissionDistributionCurrentComposer {
            };
        }

        private void OnMelvovoHarqStatsMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoHarqStats msg)
        {
            if (msg.TryDecodeMessage())
            {
                NORRIRA.InformationElement.EpsPdschTransmissionDistributionInput blockCounts = BuildBlockCountsFromMessage(msg.HarqStatistics);

                if (previousBlockCounts != null)
                {
                    // CalculateDifference compares this snapshot with the previous one; whether
                    // the result is usable is reported through IsValid.
                    NORRIRA.InformationElement.EpsPdschTransmissionDistributionInput countDifference = blockCounts.CalculateDifference(previousBlockCounts);

                    // Invalid differences and intervals with no new blocks emit nothing.
                    if (countDifference.IsValid && !countDifference.IsAllZero)
                        base.CreateCw0(msg.UtcTime, countDifference);
                }

                // Replaced even when nothing was emitted, so the next difference covers only the
                // following interval.
                previousBlockCounts = blockCounts;
            }
        }

        private static NORRIRA.InformationElement.EpsPdschTransmissionDistributionInput BuildBlockCountsFromMessage(NORRIRA.Equipment.Frames.Melvovo.Items.HarqStatistics info)
        {
            // Fills the counters in order: ReTx1st becomes first transmission and each later field
            // one more retransmission. ReTx8th becomes seventh-or-more and ReTx9th becomes
            // residual errors.
            NORRIRA.InformationElement.EpsPdschTransmissionDistributionInput result = new NORRIRA.InformationElement.EpsPdschTransmissionDistributionInput();
            result.BlockCountFirstTransmission = (int)info.ReTx1stCount;
            result.BlockCountFirstRetransmission = (int)info.ReTx2ndCount;
            result.BlockCountSecondRetransmission = (int)info.ReTx3rdCount;
            result.BlockCountThirdRetransmission = (int)info.ReTx4thCount;
            result.BlockCountFourthRetransmission = (int)info.ReTx5thCount;
            result.BlockCountFifthRetransmission = (int)info.ReTx6thCount;
            result.BlockCountSixthRetransmission = (int)info.ReTx7thCount;
            result.BlockCountSeventhOrMoreRetransmission = (int)info.ReTx8thCount;
            result.BlockCountResidualErrors = (int)info.ReTx9thCount;

            return result;
        }
    }
}
