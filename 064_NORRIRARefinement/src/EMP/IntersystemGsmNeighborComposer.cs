/*
 * Turns decoded measurement reports into GSM inter-system neighbour lists of ARFCN, BSIC and
 * signal strength, on top of the shared base composer. MPH reports are converted and handed
 * straight to CreateIfChanged. RRC reports also drive two counters kept across messages. One
 * counts consecutive reports without GSM cells, and the other counts reports whose list sizes
 * match the latest stored values. Each counter switches the output to CreateOutOfContext once it
 * passes its limit. Both counters are instance state, so their meaning depends on the order in
 * which reports reach this instance.
 */
namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
    [ComposerProducerIdentity(ProducerIdentity.EricssonMessageProducer)]
    [ComposerDependency(MessageIdentity.TvpMphMeasurementReport)]
    public class IntersystemGsmNeighborComposer : Shared.IntersystemGsmNeighborComposer
    {
        /// <summary>
        /// With a limit of 12, the thirteenth consecutive RRC report with no GSM cell triggers
        /// CreateOutOfContext. Every further such report does too, until a GSM cell appears.
        /// </summary>
        private const int MaxNumberOfConsecutiveRrcMeasurementReportsWithoutIntersystemMeasurements = 12;
        /// <summary>
        /// With a limit of 3, the fourth consecutive RRC report that falls into the else branch of
        /// the size comparison is reported out of context instead of being passed on.
        /// </summary>
        private const int MaxNumberOfIdenticalGsmNeighbor = 3;

        /// <summary>
        /// Reset to zero by any RRC report carrying at least one GSM cell. MPH reports leave it
        /// untouched.
        /// </summary>
        private int numberofRrcMeasurementReportsWithoutIntersystemMeasurements;

        /// <summary>
        /// Reset only when the list sizes differ from the latest stored values. It is not reset
        /// after going out of context, so later same-size reports stay out of context.
        /// </summary>
        private int numberIdenticalGsmNeighbor;

        /// <summary>
        /// Combines the base task with receivers for both report types. Each receiver's predicate
        /// checks the message identity before its handler runs.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(
                    msg => msg.IsMessage(MessageIdentity.TvpMphMeasurementReport),
                    OnTvpMphMeasurementReportMessage),
                ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(
                    msg => msg.IsMessage(MessageIdentity.TvpRrcMeasurementReport),
                    OnTvpRrcMeasurementReportMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new IntersystemGsmNeighborComposer();
        }

        /// <summary>
        /// Reports that fail to decode or carry no GSM measurement block are skipped, so nothing is
        /// emitted.
        /// </summary>
        private void OnTvpMphMeasurementReportMessage(TvpMphMeasurementReport msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalGSM_IRAT_Measurement == null)
            {
                return;
            }

            var gsmArfcns = new System.Collections.Generic.List<GsmArfcn>();
            var gsmBsics = new System.Collections.Generic.List<GsmBsic>();
            var gsmSignalStrengths = new System.Collections.Generic.List<GsmSignalStrength>();
            foreach (var element in msg.OptionalGSM_IRAT_Measurement.Neighbors)
            {
                // Neighbours whose signal strength equals -128 are dropped entirely, which keeps
                // the three lists the same length and index-aligned.
                if (element.signalStrength.SignalStrength != -128)
                {
                    // The mask keeps the low 10 bits of the channel number; for example, 0x0C7B
                    // becomes 0x007B (123).
                    gsmArfcns.Add(new GsmArfcn((short)(element.Channel.ARFCN & 0x03FF)));
                    gsmSignalStrengths.Add(new GsmSignalStrength((short)element.signalStrength.SignalStrength, NORRIRA.DataModel.Unit.Dbm));
                    // A BSIC equal to 0b1000000 (64) is stored as GsmBsic.InvalidValue rather than
                    // built as a value.
                    gsmBsics.Add(element.bsic.bsic != 0b1000000 ? new GsmBsic(element.bsic.bsic) : GsmBsic.InvalidValue);
                }
            }

            this.CreateIfChanged(msg.UtcTime, gsmArfcns, gsmBsics, gsmSignalStrengths);
        }

        private void OnTvpRrcMeasurementReportMessage(TvpRrcMeasurementReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Records whether any content holds a complete UTRAN cell. A content that has one is
            // not checked for a GSM cell.
            var outOfContextSet = false;

            var gsmArfcns = new System.Collections.Generic.List<GsmArfcn>();
            var gsmBsics = new System.Collections.Generic.List<GsmBsic>();
            var gsmSignalStrengths = new System.Collections.Generic.List<GsmSignalStrength>();
            foreach (var content in msg.Contents)
            {
                if (content.OptionalRrcCellUtranComplete != null)
                {
                    outOfContextSet = true;
                }
                else if (content.OptionalRrcCellGsm != null)
                {
                    gsmArfcns.Add(new GsmArfcn((short)content.OptionalRrcCellGsm.GsmArfcn.ARFCN));
                    gsmSignalStrengths.Add(new GsmSignalStrength((short)content.OptionalRrcCellGsm.GsmSignalStrength.Value, NORRIRA.DataModel.Unit.Dbm));
                    gsmBsics.Add(content.OptionalRrcCellGsm.GsmBsic.bsic != 0b1000000 ? new GsmBsic(content.OptionalRrcCellGsm.GsmBsic.bsic) : GsmBsic.InvalidValue);
                }
            }

            // A nonzero count means at least one GSM cell arrived, which restarts the
            // missing-report count.
            if (gsmArfcns.Count > 0)
            {
                this.numberofRrcMeasurementReportsWithoutIntersystemMeasurements = 0;
                // Only list sizes are compared, not contents. If any latest value is null or out
                // of context, control falls to the else branch and the report is counted as
                // identical.
                if (InformationElement.IsNotNullAndInContext(this.LatestIntersystemGsmNeighborArfcn) &&
                    InformationElement.IsNotNullAndInContext(this.LatestIntersystemGsmNeighborSignalStrength) &&
                    InformationElement.IsNotNullAndInContext(this.LatestIntersystemGsmNeighborBsic) &&
                    (gsmArfcns.Count != this.LatestIntersystemGsmNeighborArfcn.Value.Count ||
                     gsmSignalStrengths.Count != this.LatestIntersystemGsmNeighborSignalStrength.Value.Count ||
                     gsmBsics.Count != this.LatestIntersystemGsmNeighborBsic.Value.Count))
                {
                    this.numberIdenticalGsmNeighbor = 0;
                    this.CreateIfChanged(msg.UtcTime, gsmArfcns, gsmBsics, gsmSignalStrengths);
                }
                else
                {
                    // For example, three same-size reports raise the count to 1, 2 and 3 and go to
                    // CreateIfChanged. The fourth makes it 4, exceeds 3 and goes out of context.
                    this.numberIdenticalGsmNeighbor++;
                    if (this.numberIdenticalGsmNeighbor > MaxNumberOfIdenticalGsmNeighbor)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        this.CreateIfChanged(msg.UtcTime, gsmArfcns, gsmBsics, gsmSignalStrengths);
                    }
                }
            }
            else
            {
                // Also reached when the report decoded but held only UTRAN cells or no cells at
                // all.
                this.numberofRrcMeasurementReportsWithoutIntersystemMeasurements++;
                if (this.numberofRrcMeasurementReportsWithoutIntersystemMeasurements > MaxNumberOfConsecutiveRrcMeasurementReportsWithoutIntersystemMeasurements)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }

            // A complete UTRAN cell with no GSM cell forces out of context at once, without
            // waiting for the 12-report limit. This call can follow the one above in the same
            // report.
            if (outOfContextSet && gsmArfcns.Count == 0)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
