/*
 * Extends the common estimated-rank composer so it can read PCTEL enhanced top-N signal scan
 * results. On activation it keeps whatever the base task handles and also accepts that message
 * type. Each message is decoded and its scanned EARFCN is read. Every reference data block that
 * has both a cell id and an extended channel condition passes its closed-loop and open-loop
 * throughput estimates to the base class helpers. The results go to
 * EvaluateAndPopulateDictionaries. Messages that fail to decode, lack reference data blocks or
 * carry an invalid EARFCN produce nothing.
 */
namespace NORRIRA.Refinement.PCTEL.PctelAsn1Der.Scanning
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Scanning;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Scanning;
    using NORRIRA.Refinement.PCTEL.Utility;

    [ComposerProducerIdentity(ProducerIdentity.SciPctelEmQualcommAsn1Der)]
    [ComposerDependency(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult)]
    public class EpsMimoScannedEstimatedRankComposer : global::NORRIRA.Refinement.PCTEL.Common.EpsMimoScannedEstimatedRankComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice merges the base composer task with a receiver filtered on the scan-result
            // identity, so this composer reacts to both sources.
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<PctelIcdEnhancedTopNSignalScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult), this.OnPctelIcdEnhancedTopNSignalScanResultMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this derived type rather than the common base type, so a default instance
            // keeps the message handling added here.
            return new EpsMimoScannedEstimatedRankComposer();
        }

        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            IeEnhancedTopNSignalScanResult ieEnhancedTopNSignalScanResult;
            // Both optional layers must be present before the data blocks can be walked; a null at
            // either level ends handling for this message.
            if (!msg.TryGetLteTopNSignalScanResult(out ieEnhancedTopNSignalScanResult) || ieEnhancedTopNSignalScanResult.OptionalRefDataBlock == null || ieEnhancedTopNSignalScanResult.OptionalRefDataBlock.OptionalDataBlocks == null)
            {
                return;
            }

            Earfcn scannedEarfcn = ieEnhancedTopNSignalScanResult.GetScannedEarfcn();
            // Results are keyed by EARFCN, so a message without a usable EARFCN is dropped whole.
            if (scannedEarfcn == Earfcn.InvalidValue)
            {
                return;
            }

            foreach (var refDataBlock in ieEnhancedTopNSignalScanResult.OptionalRefDataBlock.OptionalDataBlocks.DataBlocks)
            {
                IeEnhancedTopNSignalRefDataBlock dataBlock = refDataBlock.DataBlock;
                // Blocks without a cell id are skipped, while the remaining blocks in the same
                // message are still handled.
                if (dataBlock.OptionalCellId != null)
                {
                    int cellId = dataBlock.OptionalCellId.Value;
                    if (dataBlock.OptionalExtendedChannelCondition != null)
                    {
                        // The L1 and two L2 closed-loop estimates feed the closed-loop helper, and
                        // the matching three open-loop estimates feed the open-loop helper. Both
                        // results are evaluated together for this EARFCN and cell.
                        this.EvaluateAndPopulateDictionaries(scannedEarfcn, cellId, CalculateBestThroughputAndRankForClosedLoop(dataBlock.OptionalExtendedChannelCondition.OptionalEtputL1cl.GetValueAsFloat(), dataBlock.OptionalExtendedChannelCondition.OptionalEtputL2cl1.GetValueAsFloat(), dataBlock.OptionalExtendedChannelCondition.OptionalEtputL2cl2.GetValueAsFloat()), CalculateBestThroughputAndRankForOpenLoop(dataBlock.OptionalExtendedChannelCondition.OptionalEtputL1ol.GetValueAsFloat(), dataBlock.OptionalExtendedChannelCondition.OptionalEtputL2ol1.GetValueAsFloat(), dataBlock.OptionalExtendedChannelCondition.OptionalEtputL2ol2.GetValueAsFloat()));
                    }
                }
            }
        }
    }
}
