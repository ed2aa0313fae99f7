/*
 * Turns LG LTE neighbor-cell-list messages into EPS neighbor measurements and erases all neighbors
 * when a cell reselection message decodes. OnActivate routes the two LG message types to their
 * handlers and leaves everything else to the base task. A neighbor list message fills a fresh list
 * from either its intra-frequency or its inter-frequency section. It then carries over the
 * previous list's neighbors of the other kind, judged against the serving cell's primary downlink
 * EARFCN. Finally it announces a new list and adds each neighbor to it. Nothing happens unless the
 * latest frequency band is valid, because every EARFCN lookup needs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.EpsNeighbor;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteCellReselection)]
    [ComposerProducerIdentity(ProducerIdentity.LG)]
    [ComposerDependency(MessageIdentity.LGLteNeighborCellList2)]
    public class EpsNeighborComposer : NORRIRA.Refinement.Shared.EpsNeighborComposer {

        protected override IComposerTask OnActivate() {
            // Each incoming message goes to the receiver whose identity check matches. Messages of
            // neither LG type fall through to the base class task.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<LGLteNeighborCellList2>(msg => msg.IsMessage(MessageIdentity.LGLteNeighborCellList2), OnLteNeighborCellList2Message),
                    ComposerTaskBuilder.Receive<LGLteCellReselection>(msg => msg.IsMessage(MessageIdentity.LGLteCellReselection), OnLteCellReselection),
                    this.BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault() {
            return new EpsNeighborComposer();
        }

        private void OnLteNeighborCellList2Message(LGLteNeighborCellList2 msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }

            // Returning here skips OnNewNeighborList as well, so the previously announced list
            // stays in place.
            if (!this.LatestFrequencyBand.IsNotNullAndIsValid()) {
                return;
            }
            
            var neighborList = new List<EpsNeighbor>();
            List<EpsNeighbor> oldNeighbors;
            // A shallow copy of the previous list is taken. Only the entries of the kind this
            // message does not describe are reused from it; with no previous list, nothing is
            // carried over.
            if (this.LatestEpsNeighborList == null) {
                oldNeighbors = new List<EpsNeighbor>();
            }
            else {
                oldNeighbors = new List<EpsNeighbor>(this.LatestEpsNeighborList);
            }
                
            // The intra-frequency section wins when both are present. When both are null,
            // neighborList stays empty and an empty new list is still announced below.
            if (msg.OptionalIntraFrequencyCellList != null) {
                HandleIntraNeighbors(msg, neighborList, oldNeighbors);
            }
            else if (msg.OptionalInterFrequencyCellList != null) {
                HandleInterNeighbors(msg, neighborList, oldNeighbors);
            }
             
            // The new list is announced first, so the measurements added next belong to it.
            this.OnNewNeighborList();

            foreach (EpsNeighbor neighbor in neighborList) this.OnAddNewNeighborMeasurement(neighbor);
        }

        private void HandleInterNeighbors(LGLteNeighborCellList2 msg, List<EpsNeighbor> neighborList, List<EpsNeighbor> oldNeighbors) {
            foreach (IeInterCellInfoItem interCell in msg.OptionalInterFrequencyCellList.InterCellInfo) {
                // Cells whose type is the enum's default value are skipped.
                if (interCell.InterCellType == default(CellType)) {
                    continue;
                }

                // The reported frequency is multiplied by 100 and truncated to a long in MHz
                // units, e.g. 18.505 becomes 1850. Cells whose frequency yields no EARFCN in the
                // latest band are dropped silently.
                var frequency = new Frequency((long)(interCell.DownlinkFrequency * 100), Unit.MHz);
                Earfcn earfcn;
                if (Lte.TryGetEarfcn(this.LatestFrequencyBand.Value, frequency, out earfcn)) {
                    neighborList.Add(new EpsNeighbor(
                        (int)interCell.CellId,
                        earfcn,
                        new ReceivedSignalStrength((double)interCell.Rssi, Unit.dBm),
                        new EpsRsrp((double)interCell.Rsrp),
                        new EpsRsrq((double)interCell.Rsrq)
                        ));
                }
            }

            //Since we only create one dictionary on Inter-Frequency messages, we have to keep Intra-Frequency neighbors
            if (this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext()) {
                // If the serving cell EARFCN is not in context, no old neighbors are kept, and the
                // new list holds only this message's inter-frequency cells.
                foreach (var neighbor in oldNeighbors.Where(cell => cell.DownlinkEarfcn.Equals(this.LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn))) {
                    neighborList.Add(neighbor);
                }
            }
        }

        private void HandleIntraNeighbors(LGLteNeighborCellList2 msg, List<EpsNeighbor> neighborList, List<EpsNeighbor> oldNeighbors) {
            // Every intra cell shares this one frequency, so either all cells get the same EARFCN
            // or all of them are dropped.
            var currentFrequency = new Frequency((long)(msg.OptionalIntraFrequencyCellList.CurrentDownlinkFrequency * 100), Unit.MHz);

            foreach (IeIntraCellInfoItem intraCell in msg.OptionalIntraFrequencyCellList.IntraCellInfo) {
                if (intraCell.IntraCellType == default(CellType)) {
                    continue;
                }

                Earfcn earfcn;
                if (Lte.TryGetEarfcn(this.LatestFrequencyBand.Value, currentFrequency, out earfcn)) {
                    neighborList.Add(new EpsNeighbor(
                        (int)intraCell.CellId,
                        earfcn, 
                        new ReceivedSignalStrength((double)intraCell.Rssi, Unit.dBm),
                        new EpsRsrp((double)intraCell.Rsrp),
                        new EpsRsrq((double)intraCell.Rsrq)
                        ));
                }
            }

            if (this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext()) {
                // This is the reverse of the inter-frequency filter: old neighbors off the serving
                // EARFCN are kept, so earlier inter-frequency cells survive an intra-frequency
                // update.
                foreach (var neighbor in oldNeighbors.Where(cell => !cell.DownlinkEarfcn.Equals(this.LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn))) {
                    neighborList.Add(neighbor);
                }
            }
        }

        /// <summary>
        /// A reselection that fails to decode leaves the current neighbors untouched.
        /// </summary>
        private void OnLteCellReselection(LGLteCellReselection msg) {
            if (msg.TryDecodeMessage()) {
                this.OnEraseAllNeighbors();
            }
        }
    }
}
