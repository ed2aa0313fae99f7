/*
 * Maintains the base class's GSM neighbor cell list from two Nokia messages. A neighbor cell info
 * message only patches the BSIC of the cell with a matching ARFCN and emits nothing. A
 * measurements message rebuilds the list from its reported neighbors, layers reselection
 * parameters on top by ARFCN, and then emits information elements stamped with the message time.
 * Both handlers skip messages that fail to decode.
 */
using System;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaGsmNeighborCellInfo)]
    [ComposerDependency(MessageIdentity.NokiaGsmMeasurements)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL1v1)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV2MessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV1MessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV2MessageEncoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV1MessageEncoder)]
    [ComposerProducerIdentity(ProducerIdentity.GenericOEMMessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.Internal)]
    [ComposerProducerIdentity(ProducerIdentity.InternalMessages)]
    public class GsmNeighborComposer : NORRIRA.Refinement.Shared.GsmNeighborComposer
    {
        /// <summary>
        /// The two receives are listed ahead of base.BaseComposerTask, and each predicate checks
        /// message identity only.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NokiaGsmNeighborCellInfo>(new Predicate<IIdentifiable>(this.EvaluateGsmNeighborCellInfo), this.OnGsmNeighborCellInfoMessage),
                ComposerTaskBuilder.Receive<NokiaGsmMeasurements>(new Predicate<IIdentifiable>(this.EvaluateGsmMeasurements), this.OnGsmMeasurementsMessage),
                base.BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmNeighborComposer();
        }

        private bool EvaluateGsmNeighborCellInfo(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.NokiaGsmNeighborCellInfo);
        }

        private void OnGsmNeighborCellInfoMessage(NokiaGsmNeighborCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the BSIC changes here, and no information elements are created by this
                // handler.
                this.CellList.UpdateBsicByArfcn(msg.GsmNeighborCellInfo.Bsic, msg.GsmNeighborCellInfo.Arfcn);
            }
        }

        private bool EvaluateGsmMeasurements(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.NokiaGsmMeasurements);
        }

        private void OnGsmMeasurementsMessage(NokiaGsmMeasurements msg)
        {
            if (msg.TryDecodeMessage())
            {
                GsmNeighborCell mr;
                Collection<GsmNeighborCell> reportedNeighbors;

                // Both the cells and any pending updated elements are cleared before the new
                // report is applied, so nothing from the previous report is carried into this
                // message's output.
                this.CellList.Clear();
                this.CellList.GetUpdatedInformationElementsAndClear();

                reportedNeighbors = new Collection<GsmNeighborCell>();
                foreach (IeMeasurementDataBlock neighbor in msg.Neighbors)
                {
                    mr = new GsmNeighborCell();
                    mr.Arfcn = neighbor.Arfcn;
                    mr.Band = NokiaUtility.CreateBand(neighbor.Band);
                    mr.Bsic = neighbor.Bsic;
                    // RxLev is narrowed to short and used directly as the signal strength in dBm,
                    // with no conversion.
                    mr.SignalStrength = new GsmSignalStrength((short) (neighbor.RxLev), Unit.DBm);
                    reportedNeighbors.Add(mr);
                }
                this.CellList.UpdateFromMeasurementReport(reportedNeighbors);

                // A second pass is needed because the by-ARFCN setters act on cells already in the
                // list, which UpdateFromMeasurementReport has just filled from this report.
                foreach (IeMeasurementDataBlock neighbor in msg.Neighbors)
                {
                    // Each optional block is handled independently, so a neighbor carrying both
                    // gets C1, C2, C31 and C32, while one carrying neither keeps only the values
                    // set in the first pass.
                    if (neighbor.OptionalNotMeasuringGprs != null)
                    {
                        this.CellList.UpdateC1ByArfcn(NokiaUtility.CreateNokiaCellReselectionParameter(neighbor.OptionalNotMeasuringGprs.C1.Value), neighbor.Arfcn);
                        this.CellList.UpdateC2ByArfcn(NokiaUtility.CreateNokiaCellReselectionParameter(neighbor.OptionalNotMeasuringGprs.C2.Value), neighbor.Arfcn);
                    }

                    if (neighbor.OptionalMeasuringGprs != null)
                    {
                        this.CellList.UpdateC31ByArfcn(NokiaUtility.CreateNokiaCellReselectionParameter(neighbor.OptionalMeasuringGprs.C31.Value), neighbor.Arfcn);
                        this.CellList.UpdateC32ByArfcn(NokiaUtility.CreateNokiaCellReselectionParameter(neighbor.OptionalMeasuringGprs.C32.Value), neighbor.Arfcn);
                    }
                }

                // Elements are emitted once per measurements message, after all per-cell updates
                // have been applied.
                this.CreateInformationElements(msg.UtcTime);
            }
        }
    }
}
