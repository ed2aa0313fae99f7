using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Quavilor variant of the GSM neighbour composer. It reacts to two EDGE diagnostic messages and
    /// otherwise defers to the shared task.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(MessageIdentity.QuavilorEdgeNeighborCellInfoMessage)]
    [ComposerDependency(MessageIdentity.QuavilorEdgeMeasurementInfoMessage)]
    public class GsmNeighborComposer : Shared.GsmNeighborComposer
    {
        /// <summary>
        /// This composer task is for listening to Quavilor specific messages. When the Gsm neighbor cells message is received, then
        /// the information contained in that message is parsed and handed over to the base class for later processing.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The Quavilor receivers are offered alongside BaseComposerTask, so shared handling
            // keeps working for other messages.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QuavilorEdgeNeighborCellInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorEdgeNeighborCellInfoMessage), OnQuavilorEdgeNeighborCellInfoMessage),
                                              ComposerTaskBuilder.Receive<QuavilorEdgeMeasurementInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorEdgeMeasurementInfoMessage), OnQuavilorEdgeMeasurementInfoMessage),
                                              BaseComposerTask);
        }

        /// <summary>
        /// Returns this derived type, so default instances keep the Quavilor message handling.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmNeighborComposer();
        }

        private void OnQuavilorEdgeNeighborCellInfoMessage(QuavilorEdgeNeighborCellInfoMessage msg)
        {
            if(msg.TryDecodeMessage())
            {
                var neighborCells = new Collection<GsmNeighborCell>();
                foreach (var syncCell in msg.SyncCells)
                {
                    neighborCells.Add(CreateNeighbor(syncCell));
                }

                // The ARFCN-keyed updates below rely on the list already holding these sync cells,
                // so the list is rebuilt first.
                CellList.UpdateFromMeasurementReport(neighborCells);

                GsmArfcn armfcn;
                // now update the cell selection
                foreach (var syncCell in msg.SyncCells)
                {
                    armfcn = new GsmArfcn((short)syncCell.Arfcn);
                    UpdateCellReselectionCriteria(syncCell, armfcn);	
                }

                // Emitted once per message, after the signal strength and every reselection
                // criterion have been applied.
                this.CreateInformationElements(msg.UtcTime);
            }
        }

        private void UpdateCellReselectionCriteria(QuavilorEdgeNeighborCellInfoMessage.SyncCellsElement neighbor, GsmArfcn arfcn)
        {
            // 255 for C1/C2 and 65535 for C31/C32 mean "not reported" and leave the stored value
            // untouched. The casts compare only the low 8 or 16 bits.
            if((byte)neighbor.C1 != 255)
            {
                CellList.UpdateC1ByArfcn(neighbor.C1, arfcn);
            }

            if((byte)neighbor.C2 != 255)
            {
                CellList.UpdateC2ByArfcn(neighbor.C2, arfcn);
            }

            if((ushort)neighbor.C31 != 65535)
            {
                CellList.UpdateC31ByArfcn(neighbor.C31, arfcn);
            }

            if((ushort)neighbor.C32 != 65535)
            {
                CellList.UpdateC32ByArfcn(neighbor.C32, arfcn);
            }
        }

        /// <summary>
        /// Rxlev is stored with the XDot100 unit rather than being converted here.
        /// </summary>
        private static GsmNeighborCell CreateNeighbor(QuavilorEdgeNeighborCellInfoMessage.SyncCellsElement neighbor)
        {
            return new GsmNeighborCell
                {
                    Arfcn = new GsmArfcn((short)neighbor.Arfcn),
                    Bsic = new GsmBsic(neighbor.Bsic.Ncc, neighbor.Bsic.Bcc),
                    SignalStrength = new GsmSignalStrength((short)neighbor.Rxlev, Unit.Dbm)
                };
        }

        private void OnQuavilorEdgeMeasurementInfoMessage(QuavilorEdgeMeasurementInfoMessage msg)
        {
            if(msg.TryDecodeMessage())
            {
                // Information elements are emitted only if at least one neighbour was applied. An
                // empty or all-invalid list emits nothing.
                var update = false;
                foreach (var neighbor in msg.NeighborCells)
                {
                    if (IsValid(neighbor))
                    {
                        update = true;

                        CellList.UpdateSignalStrengthByArfcn(new GsmSignalStrength((short)neighbor.RxLev, Unit.Dbm), new GsmArfcn((short)neighbor.Arfcn));
                    }
                }
                if (update == true)
                {
                    this.CreateInformationElements(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// A neighbour entry with ARFCN 0 is treated as an unused slot and skipped.
        /// </summary>
        private static bool IsValid(QuavilorEdgeMeasurementInfoMessage.NeighborCellsElement neighbor)
        {
            return !(neighbor.Arfcn == 0);
        }

    }
}
