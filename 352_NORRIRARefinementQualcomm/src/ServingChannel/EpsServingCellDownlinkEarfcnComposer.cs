/*
 * Tracks the downlink EARFCN of each serving cell from three kinds of Qualcomm log messages and
 * hands the result to the shared base composer. An RRC serving-cell message yields one EARFCN,
 * which is passed on straight away, and all per-cell tracking is then reset. Connected-mode
 * intra-frequency results and ML1 serving-cell packets each report one cell index with its EARFCN;
 * the value is stored in a shared dictionary. Each of these two streams keeps its own cycle of
 * expected index and cell count, and the larger count sets how many slots the published list has.
 * Tracking is also reset on deactivation and when the composer goes out of context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteRrcServingCellInformation)]
    [ComposerDependency(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults)]
    public class EpsServingCellDownlinkEarfcnComposer : Shared.EpsServingCellDownlinkEarfcnComposer 
    {
        /// <summary>
        /// Latest EARFCN per serving cell index, filled by both measurement streams; cleared only
        /// by ResetAllMembers.
        /// </summary>
        private readonly Dictionary<ServingCellIndex, Earfcn> _servingEarfcns;
        /// <summary>
        /// Each stream has its own expected index and cell count, so one stream's cycle does not
        /// disturb the other's.
        /// </summary>
        private ServingCellIndex _nextExpectedIndexOfConnectedModeResults;
        private int _maxCellsFromConnectedModeResults;
        private ServingCellIndex _nextExpectedIndexOfServingCellResults;
        private int _maxCellsFromServingCellResults;

        public EpsServingCellDownlinkEarfcnComposer()
        {
            _servingEarfcns = new Dictionary<ServingCellIndex, Earfcn>();
        }

        /// <summary>
        /// Runs the base task alongside one receiver per message type listed in the dependency
        /// attributes.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteRrcServingCellInformation>(msg => msg.IsMessage(MessageIdentity.QualcommLteRrcServingCellInformation), OnQualcommLteRrcServingCellInformation),
                ComposerTaskBuilder.Receive<QualcommLteConnectedModeLteIntraFrequencyMeasurementResults>(msg => msg.IsMessage(MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults), OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults),
                ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket), OnQualcommLteMl1ServingCellMeasurementResultLogPacket));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkEarfcnComposer();
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // Per-cell state is dropped before the base handler runs, so the next report starts a
            // fresh cycle.
            ResetAllMembers();
            base.OnOutOfContext(informationElement);
        }

        protected override void OnDeactivate()
        {
            ResetAllMembers();
            base.OnDeactivate();
        }

        private void OnQualcommLteRrcServingCellInformation(QualcommLteRrcServingCellInformation msg)
        {
            if (!msg.TryDecodeMessage())
                return; 
           
            var earfcn = ExtractEarfcn(msg);
            if (!earfcn.IsValid)
                return;

            // The single EARFCN goes through the base overload for one value, not the per-cell
            // list.
            CreateIfChanged(msg.UtcTime, earfcn);
            // Stored per-cell EARFCNs and cycle counters are cleared, so later measurement reports
            // rebuild the list from scratch.
            ResetAllMembers();
        }

        private void OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            // ExtractEarfcn for this message reads OptionalVersionKnown without a null check, so
            // this guard has to run first.
            if (msg.OptionalVersionKnown == null)
                return;

            var earfcn = ExtractEarfcn(msg);
            var servingCellIndex = ExtractServingCellIndex(msg);
            // Overwrites any earlier value for the same index; this stream and the ML1 stream
            // share the entry.
            _servingEarfcns[servingCellIndex] = earfcn;
            
            UpdateNumberOfCellsForConnectedModeResults(servingCellIndex);
            BuildServingCellListAndCreate(msg.UtcTime);
        }

        private void OnQualcommLteMl1ServingCellMeasurementResultLogPacket(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberSubpackets > 0)
            {
                var earfcn = ExtractEarfcn(msg);
                var servingCellIndex = ExtractServingCellIndex(msg);
                _servingEarfcns[servingCellIndex] = earfcn;

                UpdateNumberOfCellsForServingCellResults(servingCellIndex);
                BuildServingCellListAndCreate(msg.UtcTime);
            }
        }

        private void UpdateNumberOfCellsForConnectedModeResults(ServingCellIndex servingCellIndex)
        {
            UpdateNumberOfCells(ref _maxCellsFromConnectedModeResults, ref _nextExpectedIndexOfConnectedModeResults, servingCellIndex);
        }

        private void UpdateNumberOfCellsForServingCellResults(ServingCellIndex servingCellIndex)
        {
            UpdateNumberOfCells(ref _maxCellsFromServingCellResults, ref _nextExpectedIndexOfServingCellResults, servingCellIndex);
        }

        /// <summary>
        /// Infers how many cells a stream cycles through from the order of indexes. With count 1
        /// and value 0 expected, a report at index value 1 raises the count to 2. The expected
        /// index then steps to value 2, whose count 3 exceeds 2, so it wraps to ServingCell. An
        /// index below the expected one means the cycle restarted early: with value 3 expected, the
        /// count becomes 3, the count for value 2. This can shrink a count that had grown larger.
        /// </summary>
        private static void UpdateNumberOfCells(ref int maxCount, ref ServingCellIndex nextExpectedIndex, ServingCellIndex currentIndex)
        {
            if (currentIndex > nextExpectedIndex)
                ExtendMaxCellCount(currentIndex, ref maxCount);
            else if (currentIndex < nextExpectedIndex)
                maxCount = ConvertToCellCount(nextExpectedIndex - 1);
            else if (maxCount == 0)
                maxCount = ConvertToCellCount(currentIndex);

            // The expected index is the one after the current report, not after the previous
            // expected value.
            nextExpectedIndex = currentIndex;
            UpdateNextExpectedCellIndex(maxCount, ref nextExpectedIndex);
        }

        /// <summary>
        /// Only raises the count and never lowers it.
        /// </summary>
        private static void ExtendMaxCellCount(ServingCellIndex index, ref int maxCells)
        {
            var cellCount = ConvertToCellCount(index);
            if (maxCells < cellCount)
                maxCells = cellCount;
        }

        private static int ConvertToCellCount(ServingCellIndex index)
        {
            return (int) index + 1;
        }

        /* The message can reflect cells grouped together based on the number of measured cells, where the number of measured cells also
         * includes non-serving cells. This happens whenever the non-serving cell list gets too large for a single message and a message
         * with a larger maximum number of cells is used. 
         * In the end result, this causes a wait for the first serving cell information to continue in case of a change.
         * This is handled by resetting the recorded max number of cells after a full cycle. */
        private static void UpdateNextExpectedCellIndex(int maxCellCount, ref ServingCellIndex servingCellIndex)
        {
            // With no recorded count, the index is only incremented and never wraps.
            servingCellIndex += 1;
            if (maxCellCount == 0)
                return;

            var index = ConvertToCellCount(servingCellIndex);
            if (index > maxCellCount)
                servingCellIndex = ServingCellIndex.ServingCell;
        }

        private static ServingCellIndex ExtractServingCellIndex(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
        {
            // Message versions without the 3-or-4 block are treated as reporting ServingCell.
            return msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion3or4 != null
                ? msg.OptionalVersionKnown.OptionalVersion3or4.ServingCellIndex
                : ServingCellIndex.ServingCell;
        }

        private static ServingCellIndex ExtractServingCellIndex(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            return msg.GetServingCellIndex();
        }

        private static Earfcn ExtractEarfcn(QualcommLteRrcServingCellInformation msg)
        {
            if (msg.OptionalVersion2 != null)
                return new Earfcn((int) msg.OptionalVersion2.DL_FREQ);
            if (msg.OptionalVersion3 != null)
                return new Earfcn((int) msg.OptionalVersion3.DL_FREQ);

            return Earfcn.InvalidValue;
        }

        private static Earfcn ExtractEarfcn(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
        {
            // Falls back to a value built from -1 when neither EARFCN field is present; the caller
            // stores it unchanged.
            var earfcn = new Earfcn(-1);

            if (msg.OptionalVersionKnown.OptionalEarfcn != null)
                earfcn = new Earfcn(msg.OptionalVersionKnown.OptionalEarfcn.Value);
            else if (msg.OptionalVersionKnown.OptionalEarfcn32bits != null)
                earfcn = new Earfcn((int) msg.OptionalVersionKnown.OptionalEarfcn32bits.Value);
            return earfcn;
        }

        private static Earfcn ExtractEarfcn(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            return msg.GetReportedEarfcn();
        }

        private void BuildServingCellListAndCreate(UtcTime utcTime)
        {
            // The stream reporting more cells decides the list length. If both counts are zero,
            // the list is empty and the code goes out of context.
            var maxNumberOfCells = Math.Max(_maxCellsFromConnectedModeResults, _maxCellsFromServingCellResults);
            var servingCellEarfcns = new List<Earfcn>(maxNumberOfCells);

            // Slot j holds the EARFCN for the index j steps after ServingCell. Indexes with no
            // entry become InvalidValue, so the slot positions still match the cell indexes.
            var i = ServingCellIndex.ServingCell;
            for (var j = 0; j < maxNumberOfCells; j++)
            {
                Earfcn item;
                servingCellEarfcns.Add(_servingEarfcns.TryGetValue(i, out item) ? item : Earfcn.InvalidValue);
                ++i;
            }

            // Publishes only when at least one slot is valid; otherwise signals out of context.
            if (servingCellEarfcns.Any(item => item.IsValid))
                CreateIfChanged(utcTime, servingCellEarfcns);
            else
                CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Counts reset to 1 rather than 0, so before any other report is seen the list has one
        /// slot, for ServingCell. The constructor does not call this method, so before the first
        /// reset the counts are 0.
        /// </summary>
        private void ResetAllMembers()
        {
            _servingEarfcns.Clear();
            _maxCellsFromConnectedModeResults = 1;
            _nextExpectedIndexOfConnectedModeResults = ServingCellIndex.ServingCell;
            _maxCellsFromServingCellResults = 1;
            _nextExpectedIndexOfServingCellResults = ServingCellIndex.ServingCell;
        }
    }
}
