/*
 * Handles enhanced top-N signal scan result messages alongside the inherited base composer task,
 * and turns each one into per-cell MIMO condition numbers. A message is decoded and its LTE top-N
 * result extracted. If that result has a valid scanned EARFCN and a data block list, every stored
 * value for that EARFCN is removed first. Then one condition number is added per data block that
 * carries both a cell id and a channel condition. Storage and output go through the inherited
 * RemoveValues and AddValue.
 */
using EpsMimoScannedConditionNumber2X2Composer = NORRIRA.Refinement.Shared.EpsMimoScannedConditionNumber2X2Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Scanning;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.PCTEL.PctelAsn1Der.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.PctelTCP)]
    [ComposerDependency(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult)]
    public class EpsMimoScannedConditionNumberComposer : EpsMimoScannedConditionNumber2X2Composer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice keeps BaseComposerTask active, so the inherited message handling still runs
            // next to the new receive branch.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<PctelIcdEnhancedTopNSignalScanResultMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult),
                    OnPctelIcdEnhancedTopNSignalScanResultMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMimoScannedConditionNumberComposer();
        }

        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (PctelAsn1DerLteCommon.TryGetLteTopNSignalScanResult(msg, out var scanResult))
                {
                    var earfcn = PctelAsn1DerLteCommon.GetScannedEarfcn(scanResult);
                    if (earfcn != Earfcn.InvalidValue && scanResult.OptionalRefDataBlock != null && scanResult.OptionalRefDataBlock.OptionalDataBlocks != null)
                    {
                        // Clearing the EARFCN before the loop keeps cells missing from this scan
                        // from holding stale values. When the block list is null, this line is not
                        // reached and earlier values for the EARFCN stay.
                        RemoveValues(earfcn);

                        foreach (var dataBlock in scanResult.OptionalRefDataBlock.OptionalDataBlocks.DataBlocks)
                        {
                            IeEnhancedTopNSignalRefDataBlock item = dataBlock.DataBlock;

                            // Blocks without a cell id are skipped, because the value is stored
                            // per EARFCN and physical cell id.
                            if (item.OptionalCellId != null)
                            {
                                var physicalCellId = item.OptionalCellId.Value;
                                if (item.OptionalChannelCondition != null && item.OptionalChannelCondition.OptionalChannelCondition != null)
                                {
                                    // The raw channel condition value is cast to double unchanged;
                                    // no scaling is applied before the MimoConditionNumber is
                                    // created.
                                    var condNumber = MimoConditionNumber.Create((double)item.OptionalChannelCondition.OptionalChannelCondition.Value);
                                    AddValue(earfcn, physicalCellId, condNumber);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
