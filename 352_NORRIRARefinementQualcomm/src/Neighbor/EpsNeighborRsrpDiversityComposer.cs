/*
 * Turns LTE neighbor cell measurement log packets from a Qualcomm interface into per-cell RSRP
 * diversity values. Idle-mode and connected-mode packets take the same path: once decoded, their
 * subpackets go to ProcessSubPackets, which invalidates the current values and then hands each
 * subpacket's measurement result to ProcessNeighborCellMeasRes. That method picks one version
 * layout and passes it to ProcessVersion1 or ProcessVersion2to4, which convert the RSRP of both
 * receive chains and store one diversity value per cell through the inherited UpdateCurrentValue.
 * A packet that fails to decode returns before invalidation, so the values from the previous
 * packet remain.
 */
using NORRIRA.Business;
namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Composer;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;

    /// <summary>
    /// EPS Neighbor RSRP diversity composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommDm5000Interface)]
    [ComposerDependency(MessageIdentity.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommLteMl1ConnectedModeNeighborMeasRequestResponse)]
    public class EpsNeighborRsrpDiversityComposer : Shared.EpsNeighborRsrpDiversityComposer
    {
        /// <summary>
        /// On Activate.
        /// </summary>
        /// <returns>IComposerTask object.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each Receive matches one message identity, and the shared task from the base class
            // is offered alongside them in the same Choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket),
                    this.OnQualcommLteIdleNeighborCellMeasurementRequestResponseLogPacketMessage),
                ComposerTaskBuilder.Receive<QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteMl1ConnectedModeNeighborMeasRequestResponse),
                    this.OnQualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacketMessage),
                this.SharedComposerTask);
        }

        /// <summary>
        /// On Create Default.
        /// </summary>
        /// <returns>IComposer object.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborRsrpDiversityComposer();
        }

        private void OnQualcommLteIdleNeighborCellMeasurementRequestResponseLogPacketMessage(QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // This is reached only after a successful decode, so invalidation happens for every
            // decoded packet, even one with no subpackets.
            this.ProcessSubPackets(msg.Subpackets);
        }

        private void OnQualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacketMessage(QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Follows the same path as the idle-mode handler, because the connected-mode packet
            // exposes subpackets of the same structure type.
            this.ProcessSubPackets(msg.Subpackets);
        }

        /// <summary>
        /// Process by Version, update current value for provided subPackets.
        /// </summary>
        /// <param name="subpackets"> IEnumerable of sub packets.</param>
        private void ProcessSubPackets(IEnumerable<IeIdleModeLogSubpacketStructure> subpackets)
        {
            //// Clear The Value from previous packets after this invocation.
            this.InvalidateCurrentValues();

            // Subpackets that carry neither measurement result are skipped, and the values stay
            // invalidated unless another subpacket supplies them.
            foreach (IeIdleModeLogSubpacketStructure subPacket in subpackets)
            {
                if (subPacket.OptionalNeighborCellMeasRes != null)
                {
                    // When a subpacket carries both result fields, only
                    // OptionalNeighborCellMeasRes is used and the 1F field is ignored.
                    this.ProcessNeighborCellMeasRes(subPacket.OptionalNeighborCellMeasRes);
                }
                else if (subPacket.OptionalNeighborCellMeasRes1F != null)
                {
                    this.ProcessNeighborCellMeasRes(subPacket.OptionalNeighborCellMeasRes1F);
                }
            }
        }

        /// <summary>
        /// Process by Version, update current value for provided subPackets.
        /// </summary>
        /// <param name="cellMeasurements">Cell measurements.</param>
        private void ProcessNeighborCellMeasRes(IeNeighborCellMeasurementResultSubpacket cellMeasurements)
        {
            // Versions are tested from 1 upward, so if several are present only the first non-null
            // one is processed.
            if (cellMeasurements.OptionalVersion1 != null)
            {
                this.ProcessVersion1(cellMeasurements.OptionalVersion1.Version1);
            }
            else if (cellMeasurements.OptionalVersion2 != null)
            {
                // Versions 2, 3 and 4 share one element layout and therefore one processing
                // method.
                this.ProcessVersion2to4(cellMeasurements.OptionalVersion2.Version2);
            }
            else if (cellMeasurements.OptionalVersion3 != null)
            {
                this.ProcessVersion2to4(cellMeasurements.OptionalVersion3.Version3);
            }
            else if (cellMeasurements.OptionalVersion4 != null)
            {
                this.ProcessVersion2to4(cellMeasurements.OptionalVersion4.Version4);
            }
        }

        /// <summary>
        /// Process Version1 sub packets, update current value for provided subPackets.
        /// </summary>
        /// <param name="subpacket">Cell measurement sub packet.</param>
        private void ProcessVersion1(IeNeighborCellMeasurementResultsSubpacketVersion1 subpacket)
        {
            foreach (IeNeighborCellMeasurementResultsSubpacketVersion1.NeighborCellsElement cell in subpacket.NeighborCells)
            {
                // The raw value of each receive chain is converted separately through the Qualcomm
                // utility before the two are combined.
                EpsRsrp instRsrpRx0_dBm = Utility.QualcommUtility.UpdateQualcommRsrp(cell.InstRsrpRx0_dBm);
                EpsRsrp instRsrpRx1_dBm = Utility.QualcommUtility.UpdateQualcommRsrp(cell.InstRsrpRx1_dBm);

                // The list puts receive chain 0 before chain 1, and CreateMultipleRxBySingleTx
                // receives them in that order.
                EpsRsrpDiversity rsrpDiversity = EpsRsrpDiversity.CreateMultipleRxBySingleTx(new List<EpsRsrp>
                {
                    instRsrpRx0_dBm,
                    instRsrpRx1_dBm
                });

                // This is called once per listed cell, so a cell id that appears twice in one
                // packet is passed twice, in list order.
                this.UpdateCurrentValue(cell.CellId, rsrpDiversity);
            }
        }

        /// <summary>
        /// Process Version2to4 subpackets, update current value for provided subPackets.
        /// </summary>
        /// <param name="subpacket">Cell measurement sub packet.</param>
        private void ProcessVersion2to4(IeNeighborCellMeasurementResultsSubpacketVersion2to4 subpacket)
        {
            foreach (IeNeighborCellMeasurementResultsSubpacketVersion2to4.NeighborCellsElement cell in subpacket.NeighborCells)
            {
                // Uses the same conversion as version 1; only the element type differs.
                EpsRsrp instRsrpRx0_dBm = Utility.QualcommUtility.UpdateQualcommRsrp(cell.InstRsrpRx0_dBm);
                EpsRsrp instRsrpRx1_dBm = Utility.QualcommUtility.UpdateQualcommRsrp(cell.InstRsrpRx1_dBm);

                EpsRsrpDiversity rsrpDiversity = EpsRsrpDiversity.CreateMultipleRxBySingleTx(new List<EpsRsrp>
                {
                    instRsrpRx0_dBm,
                    instRsrpRx1_dBm
                });

                this.UpdateCurrentValue(cell.CellId, rsrpDiversity);
            }
        }
    }
}
