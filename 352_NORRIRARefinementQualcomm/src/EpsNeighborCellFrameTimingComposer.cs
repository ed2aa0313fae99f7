/*
 * Turns decoded Qualcomm LTE neighbor measurement response log packets, in both connected and idle
 * mode, into a list of frame boundary timing pairs. The list is aligned index by index with the
 * latest EPS neighbor cell identity and downlink EARFCN lists. Each subpacket carrying version 2,
 * 3 or 4 results replaces the stored timings, and the list is then rebuilt and published through
 * SetValue. The same rebuild runs when the EARFCN-change override is called. Positions with no
 * measured match hold (int.MaxValue, int.MaxValue), and an empty list is published when the
 * neighbor lists are unusable.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.EpsNeighbor;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Produces EPS neighbor cell frame timing for Qualcomm.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommLteMl1ConnectedModeNeighborMeasRequestResponse)]
    [ComposerDependency(MessageIdentity.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommDefault)]
    public class EpsNeighborCellFrameTimingComposer : NORRIRA.Refinement.Shared.EpsNeighborCellFrameTimingComposer
    {
        /// <summary>
        /// Holds the timings from the most recent subpacket only, keyed by neighbor built from cell
        /// id and EARFCN. It is shared between the packet handlers and every rebuild.
        /// </summary>
        private readonly Dictionary<EpsNeighbor, Tuple<int, int>> currentFrameTimings = new Dictionary<EpsNeighbor, Tuple<int, int>>();

        /// <summary>
        /// Activates this composer.
        /// </summary>
        /// <returns>A new composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Listen for messages:
            // - QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket
            // - QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket

            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket>(
                        msg => msg.IsMessage(MessageIdentity.QualcommLteMl1ConnectedModeNeighborMeasRequestResponse),
                        OnConnectedNeighborMeasRequestResponse),
                    ComposerTaskBuilder.Receive<QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket>(
                        msg => msg.IsMessage(MessageIdentity.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket),
                        OnIdleNeighborMeasRequestResponse),
                    SharedComposerTask);
        }

        /// <summary>
        /// Calculates a new EPS neighbor list after something in the list has changed.
        /// </summary>
        protected override void EpsNeighborDownlinkEarfcnChanged()
        {
            // Reuses the stored timings without clearing them, so a changed neighbor EARFCN list
            // is re-matched against the last measurements received.
            var frameTimings = ConstructNeighborListFromSamples();
            SetValue(frameTimings);
        }

        /// <summary>
        /// Creates the default composer.
        /// </summary>
        /// <returns>A new <see cref="IComposer"/>-object.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborCellFrameTimingComposer();
        }

        /// <summary>
        /// Receives LTE ML1 Connected mode neighbor measurement response log packets.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnConnectedNeighborMeasRequestResponse(QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket msg)
        {
            // A failed decode leaves the stored timings and the published value untouched.
            if (msg.TryDecodeMessage() == true)
            {
                ProcessMeasurementResponseSubpackets(msg.Subpackets);
            }
        }

        /// <summary>
        /// Receives LTE Idle mode neighbor measurement response log packets.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnIdleNeighborMeasRequestResponse(QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                ProcessMeasurementResponseSubpackets(msg.Subpackets);
            }
        }

        /// <summary>
        /// Processes the subpackets from the response packet.
        /// </summary>
        /// <param name="subpackets">All subpackets in the log packet.</param>
        private void ProcessMeasurementResponseSubpackets(IEnumerable<IeIdleModeLogSubpacketStructure> subpackets)
        {
            // Each qualifying subpacket publishes its own list. A packet with several subpackets
            // therefore publishes several times, and the last list reflects only the last
            // subpacket.
            foreach (var subpacket in subpackets)
            {
                // Both result forms go through the same method. When both are present, only the
                // first form is used.
                if (subpacket.OptionalNeighborCellMeasRes != null) // V0-1
                {
                    ExtractInfoAndCreate(subpacket.OptionalNeighborCellMeasRes);
                }
                else if (subpacket.OptionalNeighborCellMeasRes1F != null) // V2-4
                {
                    ExtractInfoAndCreate(subpacket.OptionalNeighborCellMeasRes1F);
                }
            }
        }

        /// <summary>
        /// Unpacks the commonality between v0-v1 and v2-v4 packets into variables which are then used when processing the packet.
        /// </summary>
        /// <param name="packet">The v0-v1 packet.</param>
        private void ExtractInfoAndCreate(IeNeighborCellMeasurementResultSubpacket packet)
        {
            // Versions 2, 3 and 4 are handled the same way and differ only in which neighbor list
            // is read. A packet with none of them set changes nothing.
            if (packet.OptionalVersion2 != null) // Version == 2
            {
                // The EARFCN stays -1 when neither field is present, so these cells only match
                // neighbor list entries whose EARFCN is also -1. The narrower field is preferred
                // over the 32-bit one.
                Earfcn earfcn = new Earfcn(-1);
                if (packet.OptionalEarfcn.HasValue)
                {
                    earfcn = new Earfcn(packet.OptionalEarfcn.Value);
                }
                else if (packet.OptionalEarfcn32bits.HasValue)
                {
                    earfcn = new Earfcn((int)packet.OptionalEarfcn32bits.Value);
                }

                ExtractReportedCellFrameTimings(earfcn, packet.OptionalVersion2.Version2.NeighborCells);
                var frameTimings = ConstructNeighborListFromSamples();
                SetValue(frameTimings);
            }
            else if (packet.OptionalVersion3 != null) // Version == 3
            {
                // EARFCN is in the packet
                Earfcn earfcn = new Earfcn(-1);
                if (packet.OptionalEarfcn.HasValue)
                {
                    earfcn = new Earfcn(packet.OptionalEarfcn.Value);
                }
                else if (packet.OptionalEarfcn32bits.HasValue)
                {
                    earfcn = new Earfcn((int)packet.OptionalEarfcn32bits.Value);
                }

                ExtractReportedCellFrameTimings(earfcn, packet.OptionalVersion3.Version3.NeighborCells);
                var frameTimings = ConstructNeighborListFromSamples();
                SetValue(frameTimings);
            }
            else if (packet.OptionalVersion4 != null) // Version == 4
            {
                Earfcn earfcn = new Earfcn(-1);
                if (packet.OptionalEarfcn.HasValue)
                {
                    earfcn = new Earfcn(packet.OptionalEarfcn.Value);
                }
                else if (packet.OptionalEarfcn32bits.HasValue)
                {
                    earfcn = new Earfcn((int)packet.OptionalEarfcn32bits.Value);
                }
                // Same order as the other versions: store the timings first, then rebuild from the
                // stored map and publish.
                ExtractReportedCellFrameTimings(earfcn, packet.OptionalVersion4.Version4.NeighborCells);
                var frameTimings = ConstructNeighborListFromSamples();
                SetValue(frameTimings);
            }
        }

        /// <summary>
        /// Fills the data structure (this.currentFrameTimings) with data from the response packet.
        /// </summary>
        /// <param name="earfcn">The EARCFN for the measured cells.</param>
        /// <param name="neighbors">The list of neighbors with associated data.</param>
        private void ExtractReportedCellFrameTimings(Earfcn earfcn, IEnumerable<IeNeighborCellMeasurementResultsSubpacketVersion2to4.NeighborCellsElement> neighbors)
        {
            // Clearing first drops cells from earlier subpackets. An empty neighbor list therefore
            // leads to a rebuilt list of invalid pairs only.
            currentFrameTimings.Clear();
            foreach (var neighborCell in neighbors)
            {
                // Signal fields are set to invalid values because only cell id and EARFCN are read
                // back from the key during the rebuild.
                var newNeighbor = new EpsNeighbor((int)neighborCell.CellId, earfcn, ReceivedSignalStrength.InvalidValue, EpsRsrp.InvalidValue, EpsRsrq.InvalidValue);
                uint frameBoundaryRefTime0 = neighborCell.FrameBoundaryReferenceTime0;
                uint frameBoundaryRefTime1 = neighborCell.FrameBoundaryReferenceTime1;
                var newTimingPair = Tuple.Create((int)frameBoundaryRefTime0, (int)frameBoundaryRefTime1);
                // The indexer is used instead of Add, so a repeated neighbor in one subpacket
                // overwrites the earlier timing rather than throwing.
                this.currentFrameTimings[newNeighbor] = newTimingPair;
            }
        }

        /// <summary>
        /// Calculates a new EPS neighbor list after something in the list has changed.
        /// </summary>
        /// <returns>New frame timing list.</returns>
        private IEnumerable<Tuple<int, int>> ConstructNeighborListFromSamples()
        {
            var result = new List<Tuple<int, int>>();

            // If any guard fails, the empty result is still returned and published by the callers.
            if (this.IsNeighborCellIdentityValid() == true)
            {
                // The lists we use must have the same size
                if (this.IsNeighborDownlinkUarfcnValid() == true && this.AreNeighborArraysCorrectSize() == true)
                {
                    // The result length follows the cell identity list, so result[i] describes
                    // neighbor i.
                    var newSize = this.GetNeighborListSize();
                    FillResultWithInvalidValues(result, newSize);

                    // Example: cell ids [10, 20], EARFCNs [300, 300] and a stored timing (5, 7)
                    // for cell 20 on 300. The result is [(int.MaxValue, int.MaxValue), (5, 7)].
                    foreach (var kvp in this.currentFrameTimings)
                    {
                        var earfcn = kvp.Key.DownlinkEarfcn;
                        var cellId = kvp.Key.CellId;
                        UpdateNeighborList(result, earfcn, cellId, kvp.Value);
                    }
                }
            }

            return result;
        }

        private bool IsNeighborCellIdentityValid()
        {
            return LatestEpsNeighborCellIdentity.IsNotNullAndInContext() && LatestEpsNeighborCellIdentity.Value.Count > 0;
        }

        private bool IsNeighborDownlinkUarfcnValid()
        {
            return LatestEpsNeighborDownlinkEarfcn.IsNotNullAndInContext() && LatestEpsNeighborDownlinkEarfcn.Value.Count > 0;
        }

        private bool AreNeighborArraysCorrectSize()
        {
            // This dereferences both values and relies on the earlier in-context checks being
            // short-circuited ahead of it.
            return LatestEpsNeighborCellIdentity.Value.Count == LatestEpsNeighborDownlinkEarfcn.Value.Count;
        }

        private int GetNeighborListSize()
        {
            return LatestEpsNeighborCellIdentity.Value.Count;
        }
        
        private static void FillResultWithInvalidValues(List<Tuple<int, int>> result, int newSize)
        {
            for (int i = 0; i < newSize; i++)
            {
                // An int.MaxValue pair marks a neighbor position with no reported timing.
                result.Add(Tuple.Create(int.MaxValue, int.MaxValue));
            }
        }

        private void UpdateNeighborList(List<Tuple<int, int>> result, Earfcn earfcn, int cellId, Tuple<int, int> timing)
        {
            // Scans the whole list and writes every matching index. A cell id and EARFCN pair
            // repeated in the neighbor list therefore gets the timing at each position. Stored
            // entries that match nothing are dropped.
            for (var i = 0; i < LatestEpsNeighborCellIdentity.Value.Count; i++)
            {
                if (LatestEpsNeighborDownlinkEarfcn.Value[i] == earfcn && LatestEpsNeighborCellIdentity.Value[i] == cellId)
                {
                    result[i] = timing;
                }
            }
        }
    }
}
