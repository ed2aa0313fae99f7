/*
 * Turns decoded DRT LTE scan and measurement messages into per-channel, per-cell EpsRsrpDiversity
 * values, which it hands to the inherited AddValue and RemoveValues. OnActivate places three
 * receive branches beside the base task, and each branch routes one message identity to its
 * handler. Every handler decodes first and skips records whose Earfcn is invalid. It calls
 * RemoveValues once per channel, the first time that channel appears in the message, then calls
 * AddValue with a cell number built as Pci + Pcig * 3. The pilot scan and older measurement
 * messages give one list of readings per cell, while version 3 measurement data gives up to four
 * rows of readings.
 */
namespace NORRIRA.Refinement.DRT.Scanning
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.DataModel;
    using Domain = NORRIRA.Domain.Refinement;
    using Primitives = NORRIRA.IdentityRepository;
    using Refinement = NORRIRA.Refinement.Composer;
    using Shared = NORRIRA.Refinement.Shared;
    
    /// <summary>
    /// Patching complete EPS Scanned RSRP Diversity Composer
    /// </summary>
    [Refinement::ComposerProducerIdentity(Primitives::ProducerIdentity.DRT)]
    [Refinement::ComposerDependency(Primitives::MessageIdentity.DrtLteMeasurementData)]
    [Refinement::ComposerDependency(Primitives::MessageIdentity.DrtLtePilotScanDataVersion3)]
    [Refinement::ComposerDependency(Primitives::MessageIdentity.DrtLteMeasurementDataVersion3)]
    [SuppressMessage(
        "StyleCop.CSharp.NamingRules",
        "SA1305:FieldNamesMustNotUseHungarianNotation",
        Justification = "Reviewed. Suppression is OK here.")]
    public class EpsScannedRsrpDiversityComposer : Shared::EpsScannedRsrpDiversityComposer
    {
        /// <summary>
        /// Combines the inherited BaseComposerTask with three Receive branches. Each branch's
        /// predicate tests the message identity, so a handler only sees its own message type; the
        /// three identities match the ComposerDependency attributes on the class.
        /// </summary>
        protected override Refinement::IComposerTask OnActivate()
        {
            return Refinement::ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ////Version 3 of the DRT LTE Pilot scan contains PCIG:
                Refinement::ComposerTaskBuilder.Receive<DrtLtePilotScanDataVersion3>(
                    (IIdentifiable msg) => msg.IsMessage(Primitives::MessageIdentity.DrtLtePilotScanDataVersion3),
                    OnDrtLtePilotScanDataVersion3Message),
                ////Implement EPS diversity scanned RSRP support for messages in the Last Received Generation:
                Refinement::ComposerTaskBuilder.Receive<DrtLteMeasurementData>(
                    (IIdentifiable msg) => msg.IsMessage(Primitives::MessageIdentity.DrtLteMeasurementData),
                    OnDrtLteMeasurementDataMessage),
                Refinement::ComposerTaskBuilder.Receive<DrtLteMeasurementDataVersion3>(
                    (IIdentifiable msg) => msg.IsMessage(Primitives::MessageIdentity.DrtLteMeasurementDataVersion3),
                    OnDrtLteMeasurementDataVersion3Message));
        }

        /// <summary>
        /// Returns a new instance of this derived type rather than the shared base type, so a
        /// default created here keeps these extra message handlers.
        /// </summary>
        protected override Domain.IComposer OnCreateDefault()
        {
            return new EpsScannedRsrpDiversityComposer();
        }

        private void OnDrtLtePilotScanDataVersion3Message(DrtLtePilotScanDataVersion3 msg)
        {
            // A message that fails to decode is ignored, and no values are removed or added for
            // any of its channels.
            if (msg.TryDecodeMessage())
            {
                // Remove all values on first occurrence within period
                HashSet<Earfcn> channels = new HashSet<Earfcn>();

                // The channel set is built per message, so each new message that mentions a
                // channel clears that channel again.
                foreach (DrtLtePilotScanDataVersion3.MeasurementRecordsElement m in msg.MeasurementRecords)
                {
                    // The raw channel is cast to int before the Earfcn is built. A record whose
                    // Earfcn is not valid is skipped entirely, including the removal step.
                    Earfcn earfcn = new Earfcn((int)m.Channel);

                    if (earfcn.IsValid)
                    {
                        // Only the first record for a channel in this message triggers
                        // RemoveValues. Later records on the same channel add beside the earlier
                        // ones instead of clearing them.
                        if (!channels.Contains(earfcn))
                        {
                            RemoveValues(earfcn);
                            channels.Add(earfcn);
                        }

                        // Both fields must be in range before a cell number is built. With Pcig at
                        // most 167 and Pci at most 2, the result spans 0 to 503; for example, Pci
                        // 2 and Pcig 10 give 2 + 30 = 32. A record without Sch still clears its
                        // channel above but adds nothing.
                        if (m.OptionalSch != null && m.OptionalSch.Pcig < 168 && m.OptionalSch.Pci < 3)
                        {
                            int pci = m.OptionalSch.Pci + (m.OptionalSch.Pcig * 3);

                            if (m.OptionalRs != null)
                            {
                                // Each entry of RsrpList becomes one EpsRsrp in the same order,
                                // and the whole list forms one single-receiver value for this
                                // cell.
                                var scans = m.OptionalRs.RsrpList.Select(rsrp => new EpsRsrp(rsrp)).ToList();

                                AddValue(earfcn, pci, EpsRsrpDiversity.CreateSingleRxByMultipleTx(scans));
                            }
                        }
                    }
                }
            }
        }

        private void OnDrtLteMeasurementDataMessage(DrtLteMeasurementData msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Remove all values on first occurrence within period
                HashSet<Earfcn> channels = new HashSet<Earfcn>();

                foreach (IeLteMeasurementDataRec record in msg.MeasurementDataRec)
                {
                    Earfcn earfcn = new Earfcn((int)record.Channel);

                    if (earfcn.IsValid)
                    {
                        if (!channels.Contains(earfcn))
                        {
                            RemoveValues(earfcn);
                            channels.Add(earfcn);
                        }

                        // Records with PschDetected equal to zero add nothing, although their
                        // channel has already been cleared above.
                        if (record.measurementData.PschDetected != 0)
                        {
                            // Uses the same Pci + Pcig * 3 numbering as the pilot scan handler, so
                            // values from both message types land under matching cell numbers.
                            int pci = record.measurementData.PCI + (record.measurementData.PCIG * 3);
                            var scans = record.measurementData.RsrpList.Select(rsrp => new EpsRsrp(rsrp)).ToList();

                            AddValue(earfcn, pci, EpsRsrpDiversity.CreateSingleRxByMultipleTx(scans));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same decode-then-clear pattern as the other handlers, written with an early
        /// return.
        /// </summary>
        private void OnDrtLteMeasurementDataVersion3Message(DrtLteMeasurementDataVersion3 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Remove all values on first occurrence within period
            HashSet<Earfcn> channels = new HashSet<Earfcn>();

            foreach (DrtLteMeasurementDataVersion3.MeasurementRecordsElement record in msg.MeasurementRecords)
            {
                Earfcn earfcn = new Earfcn((int)record.Channel);

                if (earfcn.IsValid)
                {
                    if (!channels.Contains(earfcn))
                    {
                        RemoveValues(earfcn);
                        channels.Add(earfcn);
                    }

                    foreach (
                        DrtLteMeasurementDataVersion3.MeasurementRecordsElement.CellMeasurementsElement cell in
                            record.CellMeasurements)
                    {
                        // The cell number is computed for every cell, but only cells that carry
                        // OptionalMimoRs produce a value.
                        int pci = cell.CellIndex.PCI + (cell.CellIndex.PCIG * 3);

                        if (cell.OptionalMimoRs != null)
                        {
                            // Holds one list per matrix row, for at most four rows.
                            List<EpsRsrp>[] rsrps =
                            {
                                new List<EpsRsrp>(),
                                new List<EpsRsrp>(),
                                new List<EpsRsrp>(),
                                new List<EpsRsrp>()
                            };

                            // Math.Min caps the loop at four rows, so the row index never runs
                            // past the four lists. A 6-row matrix fills rsrps[0] to rsrps[3] and
                            // drops the rest, while a 2-row matrix fills only rsrps[0] and
                            // rsrps[1].
                            for (int row = 0, rows = Math.Min(4, cell.OptionalMimoRs.RsMeasurementMatrix.Count);
                                row < rows;
                                row++)
                            {
                                var rsMeasurementMatrix = cell.OptionalMimoRs.RsMeasurementMatrix[row];

                                foreach (IeRsMeasurementData data in rsMeasurementMatrix.RsMeasurementData)
                                {
                                    // Each reading's RealValue becomes one EpsRsrp, appended to
                                    // its row's list in matrix order.
                                    rsrps[row].Add(new EpsRsrp(data.RsRp.RealValue));
                                }
                            }

                            // Row 0 is always passed, even when empty, while rows 1 to 3 are
                            // passed as null when they hold no readings. With a 2-row matrix, the
                            // call receives rsrps[0], rsrps[1], null, null.
                            EpsRsrpDiversity value = EpsRsrpDiversity.CreateMultipleRxByMultipleTx(
                                rsrps[0],
                                rsrps[1].Any() ? rsrps[1] : null,
                                rsrps[2].Any() ? rsrps[2] : null,
                                rsrps[3].Any() ? rsrps[3] : null);

                            // Adds one value per cell, so a channel with several cells gets
                            // several AddValue calls after its single clearing.
                            AddValue(earfcn, pci, value);
                        }
                    }
                }
            }
        }
    }
}
