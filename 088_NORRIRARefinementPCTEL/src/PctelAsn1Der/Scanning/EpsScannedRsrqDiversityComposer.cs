/*
 * Builds per-cell RSRQ diversity values for one scanned LTE EARFCN from decoded PCTEL enhanced
 * Top-N signal scan results. OnActivate adds a receive branch for that message beside the
 * inherited base task. The handler checks the nested optional fields, resolves the EARFCN and
 * calls RemoveValues for it, then walks each reference data block. Each block with an accepted
 * status, a cell id and RF path data yields one diversity value, built either in the 2Rx-by-2Tx
 * form or in the single-Rx-by-multiple-Tx form, and passed to AddValue.
 */
using System.Linq;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.InformationElement.Scanning;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Scanning;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.PCTEL.PctelAsn1Der.Scanning
{
    [ComposerProducerIdentity((ProducerIdentity)36869)]
    [ComposerDependency((MessageIdentity)55402)]
    public class EpsScannedRsrqDiversityComposer : Shared.EpsScannedRsrqDiversityComposer
    {
        /// <summary>
        /// Combines the inherited BaseComposerTask with a receive branch whose predicate accepts
        /// only enhanced Top-N results with the given message identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask, 
                ComposerTaskBuilder.Receive<PctelIcdEnhancedTopNSignalScanResultMessage>(msg => msg.IsMessage((MessageIdentity)55402), OnPctelIcdEnhancedTopNSignalScanResultMessage));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsScannedRsrqDiversityComposer();
        }

        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            // A failed decode, or any missing level of the optional chain down to the enhanced
            // Top-N signal, ends handling before anything is removed or added.
            if (!msg.TryDecodeMessage() || msg.Data == null || msg.Data.OptionalBody == null ||
                msg.Data.OptionalBody.OptionalData == null || msg.Data.OptionalBody.OptionalData.OptionalETopNSignal == null)
            {
                return;
            }

            var enhancedTopNSignalScanResult = msg.Data.OptionalBody.OptionalData.OptionalETopNSignal;
            var scannedEarfcn = PctelAsn1DerLteCommon.GetScannedEarfcn(enhancedTopNSignalScanResult);
            // An invalid EARFCN returns before RemoveValues, so nothing is removed for it.
            if (!scannedEarfcn.IsValid)
            {
                return;
            }

            // RemoveValues runs as soon as the EARFCN is valid and before the reference-data
            // checks. A result without reference data or antenna port RSSI still reaches this call
            // but adds nothing.
            RemoveValues(scannedEarfcn);

            if (enhancedTopNSignalScanResult.OptionalRefDataBlock == null)
            {
                return;
            }

            if (enhancedTopNSignalScanResult.OptionalAntennaPortCarrierRssi == null)
            {
                return;
            }

            // Only the count of antenna port carrier RSSI items is passed on; UpdateRsrqDiversity
            // uses it to choose the diversity form.
            UpdateRsrqDiversity(scannedEarfcn, enhancedTopNSignalScanResult.OptionalRefDataBlock, enhancedTopNSignalScanResult.OptionalAntennaPortCarrierRssi.AntennaPortCarrierRssiItems.Count);
        }

        /// <summary>
        /// Adds at most one diversity value per data block, keyed by EARFCN and cell id.
        /// </summary>
        private void UpdateRsrqDiversity(Earfcn earfcn, IeEnhancedTopNSignalRefDataElement element, int numberOfAntennaPortCarrierRssi)
        {
            if (element.OptionalDataBlocks == null)
            {
                return;
            }

            foreach (var item in element.OptionalDataBlocks.DataBlocks)
            {
                var dataBlock = item.DataBlock;
                // Blocks that fail HasValidStatus or lack a cell id are skipped, because AddValue
                // needs the cell id.
                if (!HasValidStatus(dataBlock) || dataBlock.OptionalCellId == null)
                {
                    continue;
                }

                if (dataBlock.OptionalRfPathData == null)
                {
                    continue;
                }

                // The 2Rx-by-2Tx form is chosen only for exactly two antenna port RSSI items
                // together with exactly four RF path blocks. For example, two items with three
                // blocks, or three items with four blocks, use the single-Rx form.
                var diversity = numberOfAntennaPortCarrierRssi == 2 && dataBlock.OptionalRfPathData.RfPathDataBlocks.Count == 4
                    ? Get2RxBy2TxDiversity(dataBlock)
                    : GetSingleRxByMultipleTxDiversity(dataBlock);
                AddValue(earfcn, dataBlock.OptionalCellId.Value, diversity);
            }
        }

        /// <summary>
        /// Collects one RSRQ for each RF path block that carries an RSRQ element, dividing the raw
        /// value by 100, so -1050 becomes -10.5. An element without a value adds
        /// EpsRsrq.InvalidValue, so it still takes a place in the list.
        /// </summary>
        private static EpsRsrqDiversity GetSingleRxByMultipleTxDiversity(IeEnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            var values = new System.Collections.Generic.List<EpsRsrq>();

            if (enhancedTopNSignalRefDataBlock.OptionalRfPathData != null)
            {
                foreach (var elem in enhancedTopNSignalRefDataBlock.OptionalRfPathData.RfPathDataBlocks)
                {
                    var rfPathDataBlock = elem.RfPathDataBlock;
                    if (rfPathDataBlock.OptionalRsrq == null)
                    {
                        continue;
                    }

                    var value = rfPathDataBlock.OptionalRsrq.OptionalValue != null
                        ? new EpsRsrq(rfPathDataBlock.OptionalRsrq.OptionalValue.Value / 100.0)
                        : EpsRsrq.InvalidValue;
                    values.Add(value);
                }
            }

            // The list is empty only when no RF path block had an RSRQ element, and then the whole
            // diversity is invalid.
            if (!values.Any())
            {
                return EpsRsrqDiversity.InvalidValue;
            }

            return EpsRsrqDiversity.CreateSingleRxByMultipleTx(values);
        }

        /// <summary>
        /// Splits RSRQ values by RF path block position: blocks at positions 0 and 1 feed values0,
        /// and later blocks feed values1.
        /// </summary>
        private static EpsRsrqDiversity Get2RxBy2TxDiversity(IeEnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            var values0 = new System.Collections.Generic.List<EpsRsrq>();
            var values1 = new System.Collections.Generic.List<EpsRsrq>();

            if (enhancedTopNSignalRefDataBlock.OptionalRfPathData != null)
            {
                // i counts every RF path block, including blocks skipped for lacking RSRQ, so the
                // split follows position. With four blocks where the second has no RSRQ, values0
                // gets one value and values1 gets two.
                var i = 0;
                foreach (var elem in enhancedTopNSignalRefDataBlock.OptionalRfPathData.RfPathDataBlocks)
                {
                    var rfPathDataBlock = elem.RfPathDataBlock;
                    if (rfPathDataBlock.OptionalRsrq != null)
                    {
                        var value = rfPathDataBlock.OptionalRsrq != null && rfPathDataBlock.OptionalRsrq.OptionalValue != null
                            ? new EpsRsrq(rfPathDataBlock.OptionalRsrq.OptionalValue.Value / 100.0)
                            : EpsRsrq.InvalidValue;
                        if (i < 2)
                        {
                            values0.Add(value);
                        }
                        else
                        {
                            values1.Add(value);
                        }
                    }
                    i++;
                }
            }

            // Both lists are passed exactly as collected, with no separate empty check here.
            return EpsRsrqDiversity.Create2RxBy2Tx(values0, values1);
        }

        /// <summary>
        /// A block is accepted only when its status is present and is either 0 or above 127. A
        /// missing status or a value from 1 through 127 is rejected.
        /// </summary>
        private static bool HasValidStatus(IeEnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            var status = enhancedTopNSignalRefDataBlock.OptionalStatus;
            return status != null && (status.Value == 0 || status.Value > 127);
        }
    }
}
