/*
 * Builds per-cell RSRP diversity from PCTEL enhanced top-N scan results. For each decoded message
 * with a valid scanned EARFCN, all stored values for that EARFCN are removed first. Each reference
 * data block with an accepted status, a cell id and RF path data is then turned into an
 * EpsRsrpDiversity and added by EARFCN and cell. The layout depends on counts. Two antenna-port
 * carrier RSSI items with exactly four RF path blocks are read as two receive by two transmit
 * paths. Anything else is read as one receive path by several transmit paths. Raw RSRP values are
 * divided by 100.
 */
namespace NORRIRA.Refinement.PCTEL.PctelAsn1Der.Scanning
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Scanning;

    [ComposerProducerIdentity(ProducerIdentity.SciPctelEmQualcommAsn1Der)]
    [ComposerDependency(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult)]
    public class EpsScannedRsrpDiversityComposer : Shared.EpsScannedRsrpDiversityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<PctelIcdEnhancedTopNSignalScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult), this.OnPctelIcdEnhancedTopNSignalScanResultMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedRsrpDiversityComposer();
        }

        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            // The message data is walked directly rather than through
            // TryGetLteTopNSignalScanResult; a null at any layer drops the message.
            if (!msg.TryDecodeMessage() || msg.Data == null || msg.Data.OptionalBody == null || msg.Data.OptionalBody.OptionalData == null || msg.Data.OptionalBody.OptionalData.OptionalETopNSignal == null)
            {
                return;
            }

            IeEnhancedTopNSignalScanResult ieEnhancedTopNSignalScanResult = msg.Data.OptionalBody.OptionalData.OptionalETopNSignal;
            Earfcn earfcn = ieEnhancedTopNSignalScanResult.GetScannedEarfcn();
            if (!earfcn.IsValid)
            {
                return;
            }

            // Clearing before adding removes cells that are absent from this message. It happens
            // even when the message then lacks reference data or RSSI items, which leaves this
            // EARFCN with no values.
            this.RemoveValues(earfcn);
            // Both parts are needed, because the RSSI item count decides the diversity layout
            // below.
            if (ieEnhancedTopNSignalScanResult.OptionalRefDataBlock != null && ieEnhancedTopNSignalScanResult.OptionalAntennaPortCarrierRssi != null)
            {
                this.UpdateRsrpDiversity(earfcn, ieEnhancedTopNSignalScanResult.OptionalRefDataBlock, ieEnhancedTopNSignalScanResult.OptionalAntennaPortCarrierRssi.AntennaPortCarrierRssiItems.Count);
            }
        }

        /// <summary>
        /// Adds one diversity value per accepted reference block. Blocks with a rejected status, no
        /// cell id or no RF path data are skipped.
        /// </summary>
        private void UpdateRsrpDiversity(Earfcn earfcn, IeEnhancedTopNSignalRefDataElement element, int numberOfAntennaPortCarrierRssi)
        {
            if (element.OptionalDataBlocks == null)
            {
                return;
            }

            foreach (var dataBlockElement in element.OptionalDataBlocks.DataBlocks)
            {
                var enhancedTopNSignalRefDataBlock = dataBlockElement.DataBlock;
                if (!HasValidStatus(enhancedTopNSignalRefDataBlock) || enhancedTopNSignalRefDataBlock.OptionalCellId == null || enhancedTopNSignalRefDataBlock.OptionalRfPathData == null)
                {
                    continue;
                }

                // For example, 2 RSSI items with 4 RF path blocks use the 2x2 layout. Two items
                // with 3 blocks, or one item with 4 blocks, fall back to the single-receive
                // layout.
                var diversity = numberOfAntennaPortCarrierRssi == 2 && enhancedTopNSignalRefDataBlock.OptionalRfPathData.RfPathDataBlocks.Count == 4 ? Get2RxBy2TxDiversity(enhancedTopNSignalRefDataBlock) : GetSingleRxByMultipleTxDiversity(enhancedTopNSignalRefDataBlock);
                this.AddValue(earfcn, enhancedTopNSignalRefDataBlock.OptionalCellId.Value, diversity);
            }
        }

        /// <summary>
        /// Collects one RSRP per RF path block that carries an RSRP element. If no block does,
        /// InvalidValue is returned instead of an empty diversity.
        /// </summary>
        private static EpsRsrpDiversity GetSingleRxByMultipleTxDiversity(IeEnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            List<EpsRsrp> rsrpCollection = new List<EpsRsrp>();

            if (enhancedTopNSignalRefDataBlock.OptionalRfPathData != null)
            {
                foreach (var rfPathData in enhancedTopNSignalRefDataBlock.OptionalRfPathData.RfPathDataBlocks)
                {
                    var rfPathDataBlock = rfPathData.RfPathDataBlock;
                    if (rfPathDataBlock.OptionalRsrp != null)
                    {
                        // An RSRP element without a value adds InvalidValue, so the block still
                        // holds its place in the list. For example, a raw -9550 becomes -95.5.
                        var rsrp = rfPathDataBlock.OptionalRsrp.OptionalValue != null ? new EpsRsrp(rfPathDataBlock.OptionalRsrp.OptionalValue.Value / 100.0) : EpsRsrp.InvalidValue;
                        rsrpCollection.Add(rsrp);
                    }
                }
            }

            return rsrpCollection.Any() ? EpsRsrpDiversity.CreateSingleRxByMultipleTx(rsrpCollection) : EpsRsrpDiversity.InvalidValue;
        }

        /// <summary>
        /// Splits RSRP by position: the first two RF path blocks form the first receive path and
        /// the later blocks form the second. Create2RxBy2Tx is called even when both lists end up
        /// empty.
        /// </summary>
        private static EpsRsrpDiversity Get2RxBy2TxDiversity(IeEnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            List<EpsRsrp> firstRxPathRsrp = new List<EpsRsrp>();
            List<EpsRsrp> secondRxPathRsrp = new List<EpsRsrp>();
            if (enhancedTopNSignalRefDataBlock.OptionalRfPathData != null)
            {
                int counter = 0;
                foreach (var rfPathData in enhancedTopNSignalRefDataBlock.OptionalRfPathData.RfPathDataBlocks)
                {
                    var rfPathDataBlock = rfPathData.RfPathDataBlock;
                    if (rfPathDataBlock.OptionalRsrp != null)
                    {
                        var rsrp = rfPathDataBlock.OptionalRsrp != null && rfPathDataBlock.OptionalRsrp.OptionalValue != null ? new EpsRsrp(rfPathDataBlock.OptionalRsrp.OptionalValue.Value / 100.0) : EpsRsrp.InvalidValue;

                        // Pctel sends RSRP in the first 2 paths for first RF Chain -> unfortunately we don't have much other things to indicate this, so just fudge it
                        if (counter < 2)
                        {
                            firstRxPathRsrp.Add(rsrp);
                        }
                        else
                        {
                            secondRxPathRsrp.Add(rsrp);
                        }
                    }

                    // The counter advances for every block, even one without an RSRP element, so
                    // positions follow block order. For example, if block 1 lacks RSRP, the first
                    // list holds only block 0, and blocks 2 and 3 still form the second.
                    counter++;
                }
            }

            return EpsRsrpDiversity.Create2RxBy2Tx(firstRxPathRsrp, secondRxPathRsrp);
        }

        /// <summary>
        /// Accepts a status of 0 or above 127, and rejects a missing status. For example, 0 and 128
        /// pass while 5 fails.
        /// </summary>
        private static bool HasValidStatus(IeEnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            var status = enhancedTopNSignalRefDataBlock.OptionalStatus;
            if (status != null)
            {
                return status.Value == 0 || status.Value > 127;
            }

            return false;
        }
    }
}
