/*
 * Maintains the LTE neighbor list for TM500 logs by merging Altair per-cell measurements into
 * neighbor entries. Serving-cell info messages wipe the list, while RSRP reports and RSRQ/RSSI
 * reports each feed UpdateNeighbor with only their own metrics valid. UpdateNeighbor ignores the
 * serving cell. For a cell that is already known, it re-adds the whole latest list with that one
 * entry changed. Any other cell becomes a new entry tagged with the serving cell's primary EARFCN.
 */
using System;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
using Model = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsNeighbor;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.InformationElement.RadioMeasurement;

namespace NORRIRA.Refinement.Altair
{
    /// <summary>
    /// Each dependency matches one Receive filter in OnActivate, where the inherited
    /// BaseComposerTask is listed first in the Choice.
    /// </summary>
    [ComposerDependency(MessageIdentity.LteLayer3ServingCellInfo)]
    [ComposerDependency(MessageIdentity.LteLayer3CellMeasurement)]
    [ComposerDependency(MessageIdentity.LteLayer3RsrqAndRssiCellMeasurement)]
    [ComposerProducerIdentity(ProducerIdentity.TM500)]
    public class EpsNeighborComposer : Shared.EpsNeighborComposer
    {
        public EpsNeighborComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<AltairServingCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.LteLayer3ServingCellInfo),
                    (AltairServingCellInfoMessage msg) => OnAltairServingCellInfoMessage(msg)),
                ComposerTaskBuilder.Receive<AltairRsrpCellMeasurementMessage>(
                    msg => msg.IsMessage(MessageIdentity.LteLayer3CellMeasurement),
                    (AltairRsrpCellMeasurementMessage msg) => OnAltairRsrpCellMeasurementMessage(msg)),
                ComposerTaskBuilder.Receive<AltairRsrqAndRssiCellMeasurementMessage>(
                    msg => msg.IsMessage(MessageIdentity.LteLayer3RsrqAndRssiCellMeasurement),
                    (AltairRsrqAndRssiCellMeasurementMessage msg) => OnAltairRsrqAndRssiCellMeasurementMessage(msg)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborComposer();
        }

        private void OnAltairServingCellInfoMessage(AltairServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A successfully decoded serving-cell report clears every neighbor; an undecodable
                // message leaves the list as it is.
                OnEraseAllNeighbors();
            }
        }

        private void OnAltairRsrpCellMeasurementMessage(AltairRsrpCellMeasurementMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            UpdateNeighbor(msg.PhyCellId, ReceivedSignalStrength.InvalidValue, new EpsRsrp(msg.Rsrp), EpsRsrq.InvalidValue);
        }

        private void OnAltairRsrqAndRssiCellMeasurementMessage(AltairRsrqAndRssiCellMeasurementMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // RSSI is taken in dBm and RSRP is passed as invalid, so for a known cell
            // UpdateNeighbor keeps the stored RSRP whenever the new RSSI or RSRQ is valid.
            UpdateNeighbor(msg.PhyCellId, new ReceivedSignalStrength(msg.Rssi, Model.Unit.dBm), EpsRsrp.InvalidValue, new EpsRsrq(msg.Rsrq));
        }

        private void UpdateNeighbor(int cellId, ReceivedSignalStrength rssi, EpsRsrp rsrp, EpsRsrq rsrq)
        {
            // A measurement of the current primary serving cell is dropped so that cell is not
            // added as a neighbor; the check applies only while the serving identity is in
            // context.
            if (LatestEpsServingCellIdentity.IsNotNullAndInContext() &&
                cellId == LatestEpsServingCellIdentity.PrimaryCellIdentity)
            {
                return;
            }

            if (LatestEpsNeighborCellIdentity.IsNotNullAndInContext() &&
                LatestEpsNeighborCellIdentity.Value.Contains(cellId))
            {
                OnNewNeighborList();

                // Every entry is re-added, changed or not; only entries whose CellId matches get
                // the new values.
                for (int i = 0; i < LatestEpsNeighborList.Count; ++i)
                {
                    EpsNeighbor neighbor = LatestEpsNeighborList[i];

                    if (neighbor.CellId == cellId)
                    {
                        // The new RSRP is taken if it is valid or if both RSSI and RSRQ are
                        // invalid. Example: an RSRP report for cell 5 yields (5, old EARFCN, old
                        // RSSI, new RSRP, old RSRQ), while an RSRQ/RSSI report keeps the old RSRP
                        // and takes both new values.
                        if (!(rssi.IsValid || rsrq.Valid) || rsrp.Valid)
                        {
                            neighbor = new EpsNeighbor(neighbor.CellId, neighbor.DownlinkEarfcn, neighbor.Rssi, rsrp, neighbor.Rsrq);
                        }
                        else
                        {
                            neighbor = new EpsNeighbor(neighbor.CellId, neighbor.DownlinkEarfcn, rssi, neighbor.Rsrp, rsrq);
                        }
                    }

                    OnAddNewNeighborMeasurement(neighbor);
                }

                return;
            }

            // An unknown cell gets the serving cell's primary EARFCN when that value is in
            // context, otherwise Earfcn.InvalidValue.
            OnAddNewNeighborMeasurement(new EpsNeighbor(cellId,
                    LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext() ? LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn : Earfcn.InvalidValue,
                    rssi,
                    rsrp,
                    rsrq));
        }
    }
}
