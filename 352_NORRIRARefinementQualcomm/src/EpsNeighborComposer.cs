/*
 * Turns Qualcomm LTE idle-mode neighbor measurement packets and connected-mode intra-frequency
 * measurement results into EPS neighbor lists, and uses serving-cell measurement packets only to
 * count how long no neighbor data has arrived. Each neighbor message adds entries to its own
 * pending list. That list is emitted, sorted by cell ID, only when the message or subpacket
 * concerns the primary serving cell or carries no serving-cell index; otherwise its entries wait
 * for the next primary one. Emission calls OnNewNeighborList, then OnAddNewNeighborMeasurement for
 * each pending neighbor, then empties the list. Either neighbor message resets the counter, and
 * after more than five consecutive serving packets both pending lists are dropped and ClearAll is
 * called.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsNeighbor;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Message = NORRIRA.DataModel.Message;
using IComposer = NORRIRA.Domain.Refinement.IComposer;
using EpsNeighborComposerShared = NORRIRA.Refinement.Shared.EpsNeighborComposer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults)]
    [ComposerDependency(MessageIdentity.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommLteServingCellMeasurementsAndEvaluation)]
    public class EpsNeighborComposer : EpsNeighborComposerShared
    {
        /// <summary>
        /// Number of serving-cell packets tolerated in a row; because the check is strictly greater
        /// than, the clear happens on the sixth.
        /// </summary>
        private const int MaxCountServingWithoutNeighbors = 5;
        /// <summary>
        /// Counts serving-cell packets received since the last neighbor message of either kind. The
        /// clear does not reset it, so every further serving packet repeats the clear until a
        /// neighbor message arrives.
        /// </summary>
        private int numberOfservingReportsWithoutNeighborMeasurements = 0;
        /// <summary>
        /// Pending connected-mode neighbors, accumulated across non-primary reports and emptied
        /// after each primary report.
        /// </summary>
        private readonly List<EpsNeighbor> storedNeighborList = new List<EpsNeighbor>();
        /// <summary>
        /// Pending idle-mode neighbors from the request/response log packet, kept apart from the
        /// connected-mode list so the two sources never mix within one emitted list.
        /// </summary>
        private readonly List<EpsNeighbor> storedCellMeasurementRequestResponseNeighborList = new List<EpsNeighbor>();

        /// <summary>
        /// Combines the inherited task with one receiver per dependency message; each receiver
        /// checks the message identity before the handler gets the decoded type.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket), OnQualcommLteIdleNeighborCellMeasurementRequestResponseLogPacketMessage),
                ComposerTaskBuilder.Receive<QualcommLteConnectedModeLteIntraFrequencyMeasurementResults>(msg => msg.IsMessage(MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults), OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults),
                ComposerTaskBuilder.Receive<QualcommLteServingCellMeasurementsAndEvaluation>(msg => msg.IsMessage(MessageIdentity.QualcommLteServingCellMeasurementsAndEvaluation), OnQualcommLteServingCellMeasurementsAndEvaluation));
        }

        /// <summary>
        /// Supplies a fresh instance with empty pending lists and a zero counter.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborComposer();
        }

        private void OnQualcommLteServingCellMeasurementsAndEvaluation(QualcommLteServingCellMeasurementsAndEvaluation msg)
        {
            // A packet that fails to decode is not counted.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            numberOfservingReportsWithoutNeighborMeasurements++;
            // Example: five serving packets bring the counter to 5 with no effect; the sixth makes
            // it 6, which exceeds 5 and triggers the clear.
            if (numberOfservingReportsWithoutNeighborMeasurements > MaxCountServingWithoutNeighbors)
            {
                // Force creation of serving cell even without neighbor list (notable case is neighbor missing from one of the directions).
                ClearAll();

                storedCellMeasurementRequestResponseNeighborList.Clear();
                storedNeighborList.Clear();
            }
        }

        private void OnQualcommLteIdleNeighborCellMeasurementRequestResponseLogPacketMessage(QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket msg)
        {
            // The reset happens before decoding, so even an undecodable neighbor packet postpones
            // the forced clear.
            numberOfservingReportsWithoutNeighborMeasurements = 0;
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            foreach (var packet in msg.Subpackets)
            {
                // Subpackets without a neighbor measurement result add nothing and never trigger
                // emission.
                if (packet.OptionalNeighborCellMeasRes == null)
                {
                    continue;
                }

                bool createNewReport = true;
                // Only the version 3 block carries a serving-cell index; subpackets of other
                // versions are treated as primary and emit at once.
                if (packet.OptionalNeighborCellMeasRes.OptionalVersion3 != null)
                {
                    createNewReport = packet.OptionalNeighborCellMeasRes.OptionalVersion3.ServingCellIndex == ServingCellIndex.Primary;
                }

                // Add new neighbors
                FillNeighborListFromMeasurementResult(packet.OptionalNeighborCellMeasRes, storedCellMeasurementRequestResponseNeighborList);

                // Example: a secondary subpacket with cells 12 and 5, followed by a primary one
                // with cell 7, yields a single list emitted after the second subpacket, in the
                // order 5, 7, 12.
                if (createNewReport)
                {
                    OnNewNeighborList();
                    // List.Sort is not stable, so entries with the same cell ID, such as one cell
                    // on two EARFCNs, may come out in either order.
                    storedCellMeasurementRequestResponseNeighborList.Sort(CompareCellsByCellId);
                    foreach (var neighbor in storedCellMeasurementRequestResponseNeighborList)
                    {
                        OnAddNewNeighborMeasurement(neighbor);
                    }

                    // Clearing only after emission keeps secondary-cell entries queued for the
                    // next primary subpacket, and they carry over into later packets if none
                    // arrives.
                    storedCellMeasurementRequestResponseNeighborList.Clear();
                }
            }
        }

        /// <summary>
        /// Appends one entry per reported neighbor cell and never replaces an entry, so a cell
        /// reported twice appears twice.
        /// </summary>
        private void FillNeighborListFromMeasurementResult(IeNeighborCellMeasurementResultSubpacket measurementResult, List<EpsNeighbor> neighborList)
        {
            // Prefers the 16-bit EARFCN field over the 32-bit one and uses 0 when neither is
            // present.
            uint earfcn = 0;
            if (measurementResult.OptionalEarfcn.HasValue)
            {
                earfcn = measurementResult.OptionalEarfcn.Value;
            }
            else if (measurementResult.OptionalEarfcn32bits.HasValue)
            {
                earfcn = measurementResult.OptionalEarfcn32bits.Value;
            }

            // Only the first non-null version block is read; versions 2, 3 and 4 share one layout
            // and one filler.
            if (measurementResult.OptionalVersion1 != null)
            {
                FillNeighborListFromMeasurementResultVersion1(measurementResult.OptionalVersion1.Version1, earfcn, neighborList);
            }
            else if (measurementResult.OptionalVersion2 != null)
            {
                FillNeighborListFromMeasurementResultVersion2to4(measurementResult.OptionalVersion2.Version2, earfcn, neighborList);
            }
            else if (measurementResult.OptionalVersion3 != null)
            {
                FillNeighborListFromMeasurementResultVersion2to4(measurementResult.OptionalVersion3.Version3, earfcn, neighborList);
            }
            else if (measurementResult.OptionalVersion4 != null)
            {
                FillNeighborListFromMeasurementResultVersion2to4(measurementResult.OptionalVersion4.Version4, earfcn, neighborList);
            }
        }

        /// <summary>
        /// Each entry gets the instantaneous RSSI, RSRP and RSRQ, each passed through the Qualcomm
        /// conversion helpers.
        /// </summary>
        private void FillNeighborListFromMeasurementResultVersion1(IeNeighborCellMeasurementResultsSubpacketVersion1 v1, uint earfcn, List<EpsNeighbor> neighborList)
        {
            foreach (var neighborCellMeasurementResult in v1.NeighborCells)
            {
                var cellId = neighborCellMeasurementResult.CellId;
                var foundCell = FindCellByCellIdAndEarfcn(cellId, earfcn);
                // When a match exists, its stored cell ID and EARFCN are used. The match requires
                // both to equal the reported ones, so the entry carries the same values either
                // way.
                if (foundCell == -1)
                {
                    neighborList.Add(new EpsNeighbor((int)cellId, new Earfcn((int)earfcn), neighborCellMeasurementResult.InstRssi_dBm.UpdateQualcommRssi(), neighborCellMeasurementResult.InstRsrp_dBm.UpdateQualcommRsrp(), neighborCellMeasurementResult.InstRsrq_dB.UpdateQualcommRsrq()));
                }
                else
                {
                    neighborList.Add(new EpsNeighbor(LatestEpsNeighborList[foundCell].CellId, LatestEpsNeighborList[foundCell].DownlinkEarfcn, neighborCellMeasurementResult.InstRssi_dBm.UpdateQualcommRssi(), neighborCellMeasurementResult.InstRsrp_dBm.UpdateQualcommRsrp(), neighborCellMeasurementResult.InstRsrq_dB.UpdateQualcommRsrq()));
                }
            }
        }

        /// <summary>
        /// Mirrors the version 1 filler field for field, over the layout shared by versions 2 to 4.
        /// </summary>
        private void FillNeighborListFromMeasurementResultVersion2to4(IeNeighborCellMeasurementResultsSubpacketVersion2to4 v2, uint earfcn, List<EpsNeighbor> neighborList)
        {
            foreach (var neighborCellMeasurementResult in v2.NeighborCells)
            {
                var cellId = neighborCellMeasurementResult.CellId;
                var foundCell = FindCellByCellIdAndEarfcn(cellId, earfcn);
                if (foundCell == -1)
                {
                    neighborList.Add(new EpsNeighbor((int)cellId, new Earfcn((int)earfcn), neighborCellMeasurementResult.InstRssi_dBm.UpdateQualcommRssi(), neighborCellMeasurementResult.InstRsrp_dBm.UpdateQualcommRsrp(), neighborCellMeasurementResult.InstRsrq_dB.UpdateQualcommRsrq()));
                }
                else
                {
                    neighborList.Add(new EpsNeighbor(LatestEpsNeighborList[foundCell].CellId, LatestEpsNeighborList[foundCell].DownlinkEarfcn, neighborCellMeasurementResult.InstRssi_dBm.UpdateQualcommRssi(), neighborCellMeasurementResult.InstRsrp_dBm.UpdateQualcommRsrp(), neighborCellMeasurementResult.InstRsrq_dB.UpdateQualcommRsrq()));
                }
            }
        }

        private void OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
        {
            numberOfservingReportsWithoutNeighborMeasurements = 0;
            // Packets without a known-version block are dropped after the counter has been reset.
            if (!msg.TryDecodeMessage() || msg.OptionalVersionKnown == null)
            {
                return;
            }

            bool createNewReport = true;
            // Only a version 3 or 4 block carries a serving-cell index; other versions emit
            // immediately.
            if (msg.OptionalVersionKnown.OptionalVersion3or4 != null)
            {
                createNewReport = msg.OptionalVersionKnown.OptionalVersion3or4.ServingCellIndex == ServingCellIndex.Primary;
            }

            uint earfcn = 0;
            // Chooses the EARFCN in the same order as the idle-mode path: the 16-bit field, then
            // the 32-bit field, else 0.
            if (msg.OptionalVersionKnown.OptionalEarfcn.HasValue)
            {
                earfcn = msg.OptionalVersionKnown.OptionalEarfcn.Value;
            }
            else if (msg.OptionalVersionKnown.OptionalEarfcn32bits.HasValue)
            {
                earfcn = msg.OptionalVersionKnown.OptionalEarfcn32bits.Value;
            }

            // Add new neighbors
            if (msg.OptionalVersionKnown.OptionalMeasuredNeighborCells != null)
            {
                FillNeighborListFromMeasuredNeighborCells(msg.OptionalVersionKnown.OptionalMeasuredNeighborCells, earfcn, storedNeighborList);
            }

            // Output neighbors.
            if (createNewReport)
            {
                // Emission runs even when the packet listed no measured cells, which yields an
                // empty neighbor list if nothing is pending.
                OnNewNeighborList();
                storedNeighborList.Sort(CompareCellsByCellId);
                foreach (var neighbor in storedNeighborList)
                {
                    OnAddNewNeighborMeasurement(neighbor);
                }

                storedNeighborList.Clear();
            }
        }

        private void FillNeighborListFromMeasuredNeighborCells(IEnumerable<IeMeasuredNeighborCellsItem> measuredCells, uint earfcn, List<EpsNeighbor> neighborList)
        {
            // All entries built from one message share this single Earfcn object.
            var earfcnAsBusinessEntity = new Earfcn((int)earfcn);
            foreach (var measuredNeighbor in measuredCells)
            {
                EpsRsrp rsrp = null;
                EpsRsrq rsrq = null;
                var cellId = measuredNeighbor.PhysicalCellId;

                // This path reads no RSSI from the packet. A matching entry in the inherited
                // latest neighbor list supplies one, and unmatched cells get
                // ReceivedSignalStrength.InvalidValue.
                var foundCell = FindCellByCellIdAndEarfcn(cellId, earfcn);
                if (foundCell != -1)
                {
                    ExtractRsrpRsrqFromMeasurementItem(measuredNeighbor, out rsrp, out rsrq);
                    neighborList.Add(new EpsNeighbor((int)cellId, earfcnAsBusinessEntity, LatestEpsNeighborList[foundCell].Rssi, rsrp, rsrq));
                }
                else
                {
                    ExtractRsrpRsrqFromMeasurementItem(measuredNeighbor, out rsrp, out rsrq);
                    neighborList.Add(new EpsNeighbor((int)cellId, earfcnAsBusinessEntity, ReceivedSignalStrength.InvalidValue, rsrp, rsrq));
                }
            }
        }

        /// <summary>
        /// Reads the filtered RSRP and RSRQ from the version 1 block, or else from the version 2
        /// block. With neither present, both outputs are null and the neighbor is still added.
        /// </summary>
        private static void ExtractRsrpRsrqFromMeasurementItem(IeMeasuredNeighborCellsItem item, out EpsRsrp rsrp, out EpsRsrq rsrq)
        {
            if (item.OptionalVersion1 != null)
            {
                rsrp = item.OptionalVersion1.FilteredRsrp_dBm.UpdateQualcommRsrp();
                rsrq = item.OptionalVersion1.FilteredRsrq_dB.UpdateQualcommRsrq();
                return;
            }

            if (item.OptionalVersion2 != null)
            {
                rsrp = item.OptionalVersion2.FilteredRsrp_dBm.UpdateQualcommRsrp();
                rsrq = item.OptionalVersion2.FilteredRsrq_dB.UpdateQualcommRsrq();
                return;
            }

            rsrp = null;
            rsrq = null;
        }

        /// <summary>
        /// Linear scan that returns the index of the first entry whose cell ID and downlink EARFCN
        /// both match, or -1 if none does. The EARFCN is wrapped first so the comparison uses
        /// Earfcn equality.
        /// </summary>
        private int FindCellByCellIdAndEarfcn(ushort cellId, uint earfcn)
        {
            Earfcn downlinkEarfcn = new Earfcn((int)earfcn);
            int index = 0;
            foreach (var epsNeighbor in LatestEpsNeighborList)
            {
                if (epsNeighbor.CellId == cellId && epsNeighbor.DownlinkEarfcn == downlinkEarfcn)
                {
                    return index;
                }

                index++;
            }

            return -1;
        }

        /// <summary>
        /// Orders by cell ID ascending, and reports the two as equal if either side is null.
        /// </summary>
        private static int CompareCellsByCellId(EpsNeighbor x, EpsNeighbor y)
        {
            if (x != null && y != null)
            {
                return x.CellId.CompareTo(y.CellId);
            }

            return 0;
        }
    }

}
