/*
 * Feeds transmit antenna port counts from PCTEL enhanced top-N scan results into the shared
 * transmit-antenna composer. It handles each decoded message that has a valid scanned EARFCN and
 * sync data blocks, walking it block by block. Every block carrying both a cell id and a transmit
 * antenna port count goes to the base class AddValue, keyed by EARFCN and cell. Unlike the
 * receive-antenna composer, a failed message is simply dropped and no out-of-context value is
 * created.
 */
namespace NORRIRA.Refinement.PCTEL.PctelAsn1Der.Scanning
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Scanning;

    [ComposerProducerIdentity(ProducerIdentity.SciPctelEmQualcommAsn1Der)]
    [ComposerDependency(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult)]
    public class EpsMimoScannedNoOfTransmitAntennasComposer : Shared.EpsMimoScannedNoOfTransmitAntennasComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<PctelIcdEnhancedTopNSignalScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult), this.OnPctelIcdEnhancedTopNSignalScanResultMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMimoScannedNoOfTransmitAntennasComposer();
        }

        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            IeEnhancedTopNSignalScanResult ieEnhancedTopNSignalScanResult;
            if (!msg.TryDecodeMessage() || !msg.TryGetLteTopNSignalScanResult(out ieEnhancedTopNSignalScanResult))
            {
                return;
            }

            Earfcn scannedEarfcn = ieEnhancedTopNSignalScanResult.GetScannedEarfcn();
            // All three are required: a usable EARFCN key, the sync data element, and its block
            // list.
            if (scannedEarfcn == Earfcn.InvalidValue || ieEnhancedTopNSignalScanResult.OptionalSyncDataBlock == null || ieEnhancedTopNSignalScanResult.OptionalSyncDataBlock.OptionalDataBlocks == null)
            {
                return;
            }

            foreach (var syncDataBlocks in ieEnhancedTopNSignalScanResult.OptionalSyncDataBlock.OptionalDataBlocks.SyncDataBlocks)
            {
                IeEnhancedTopNSignalSyncDataBlock dataBlock = syncDataBlocks.SyncDataBlock;
                // A block missing either value is skipped, and the other blocks in the message are
                // still added.
                if (dataBlock.OptionalCellId != null && dataBlock.OptionalNumberOfTxAntennaPorts != null)
                {
                    // The port count is narrowed to byte to match the base class value type.
                    this.AddValue(scannedEarfcn, dataBlock.OptionalCellId.Value, (byte)dataBlock.OptionalNumberOfTxAntennaPorts.Value);
                }
            }
        }
    }
}
