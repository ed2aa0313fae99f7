/*
 * Builds EPS neighbor measurements from two Quavilor messages on top of the shared neighbor
 * composer. OnActivate registers receivers for the common cell information message and the LPHY
 * neighbor cell info response next to the base task. Each handler decodes its message, starts a
 * new neighbor list with OnNewNeighborList, and then passes one EpsNeighbor per kept cell to
 * OnAddNewNeighborMeasurement. The cell information handler reads the shared
 * LatestEpsNeighborCellIdentity and LatestEpsServingCellDownlinkEarfcn state to order and tag its
 * neighbors. The LPHY handler uses only what the message itself carries.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.EpsNeighbor;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Quavilor_RefinementProducer)]
    [ComposerDependency(MessageIdentities.QUAVILOR_COMMON_CellInformation)]
    [ComposerDependency(MessageIdentities.QUAVILOR_LPHY_NCell_Info_Rsp)]
    public class EpsNeighborComposer : Shared.EpsNeighborComposer
    {
        public EpsNeighborComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The shared base task stays active alongside both Quavilor message receivers.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QuavilorCommonCellInformationMessage>(
                    msg => msg.IsMessage((MessageIdentity)MessageIdentities.QUAVILOR_COMMON_CellInformation),
                    this.OnQuavilorCommonCellInformationMessage),
                ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>(
                    msg => msg.IsMessage((MessageIdentity)MessageIdentities.QUAVILOR_LPHY_NCell_Info_Rsp),
                    this.OnQuavilorLphyNCellInfoMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborComposer();
        }

        /// <summary>
        /// Reports neighbors in two passes. The first pass takes the cells of
        /// LatestEpsNeighborCellIdentity, in that list's order, that also appear in the message.
        /// The second pass takes the message's remaining cells. Both passes scale RSSI by 1/100 and
        /// RSRP by -1/100, tag every neighbor with the serving cell's primary EARFCN, and give it
        /// no RSRQ.
        /// </summary>
        private void OnQuavilorCommonCellInformationMessage(QuavilorCommonCellInformationMessage msg)
        {
            // When decoding fails, nothing is reported and no new list is started.
            if (!msg.TryDecodeMessage()) return;

            // new image triggering
            this.OnNewNeighborList();

            if (this.LatestEpsNeighborCellIdentity.IsNotNullAndInContext())
            {
                for (var i = 0; i < this.LatestEpsNeighborCellIdentity.Value.Count; ++i)
                {
                    // In the first pass, an identity equal to the message's serving cell id is
                    // skipped.
                    if (LatestEpsNeighborCellIdentity.Value[i] == (int)msg.ServingCellInfo.CellId)
                    {
                        continue;
                    }

                    // Without a current serving downlink EARFCN, neighbors carry
                    // Earfcn.InvalidValue.
                    var primaryEarfcn = this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext()
                        ? this.LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn
                        : Earfcn.InvalidValue;

                    for (var n = 0; n < msg.NeighborCellNum; ++n)
                    {
                        // IsValid(i) guards each entry, so an invalid identity never matches. The
                        // break stops at the first matching message cell, so each identity yields
                        // at most one measurement.
                        if (this.LatestEpsNeighborCellIdentity.IsValid(i) &&
                            LatestEpsNeighborCellIdentity.Value[i] == msg.NeighborCells[n].CellId)
                        {
                            var neighbor = new EpsNeighbor(
                                (int)msg.NeighborCells[n].CellId,
                                primaryEarfcn,
                                new ReceivedSignalStrength(msg.NeighborCells[n].Checked_Rssi_x100/100.0, Unit.Dbm),
                                new EpsRsrp(msg.NeighborCells[n].Rsrp_xMinus100/-100.0), EpsRsrq.InvalidValue);

                            this.OnAddNewNeighborMeasurement(neighbor);
                            break;
                        }
                    }
                }
            }

            var previousCells = new List<int>();
            for (var i = 0; i < msg.NeighborCellNum; ++i)
            {
                if (LatestEpsNeighborCellIdentity.IsNotNullAndInContext())
                {
                    // Cells present in the identity list are left to the first pass, so here only
                    // cells outside that list are added.
                    if (this.LatestEpsNeighborCellIdentity.Value.Contains((int)msg.NeighborCells[i].CellId))
                    {
                        // Skip duplicated report
                        continue;
                    }

                    var primaryEarfcn = this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext()
                        ? this.LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn
                        : Earfcn.InvalidValue;

                    var neighbor = new EpsNeighbor(
                        (int)msg.NeighborCells[i].CellId,
                        primaryEarfcn,
                        new ReceivedSignalStrength(msg.NeighborCells[i].Checked_Rssi_x100/100.0, Unit.Dbm),
                        new EpsRsrp(msg.NeighborCells[i].Rsrp_xMinus100/-100.0), EpsRsrq.InvalidValue);

                    this.OnAddNewNeighborMeasurement(neighbor);
                }
                else
                {
                    // With no identity list in context, previousCells keeps the first report of
                    // each cell id and drops later repeats within this message. For example, ids
                    // 7, 9, 7 give measurements for 7 and 9 only.
                    if (previousCells.Contains((int)msg.NeighborCells[i].CellId))
                    {
                        // Skip duplicated report
                        continue;
                    }

                    var backupEarfcn = this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext()
                        ? this.LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn
                        : Earfcn.InvalidValue;

                    var neighbor = new EpsNeighbor(
                        (int)msg.NeighborCells[i].CellId,
                        backupEarfcn,
                        new ReceivedSignalStrength(msg.NeighborCells[i].Checked_Rssi_x100/100.0, Unit.Dbm),
                        new EpsRsrp(msg.NeighborCells[i].Rsrp_xMinus100/-100.0), EpsRsrq.InvalidValue);

                    this.OnAddNewNeighborMeasurement(neighbor);
                    previousCells.Add((int)msg.NeighborCells[i].CellId);
                }
            }
        }

        /// <summary>
        /// Acts only when the report decodes and Utility.IsReportValid accepts it; otherwise no new
        /// list is started.
        /// </summary>
        private void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage() && Utility.IsReportValid(msg))
            {
                this.OnNewNeighborList();

                foreach (var neighbor in msg.NeighborCells)
                {
                    // Only E-UTRA cells are kept. Their values are used without scaling, and each
                    // cell carries its own EARFCN and RSRQ from the message.
                    if (neighbor.RatType == LteRatType.Eutra)
                    {
                        EpsNeighbor epsNeighbor = new EpsNeighbor(
                            (int)neighbor.CellId,
                            new Earfcn((int)neighbor.Earfcn),
                            new ReceivedSignalStrength(neighbor.Rssi, Unit.Dbm),
                            new EpsRsrp(neighbor.Rsrp),
                            new EpsRsrq(neighbor.Rsrq));
                        this.OnAddNewNeighborMeasurement(epsNeighbor);
                    }
                }
            }
        }
    }
}
