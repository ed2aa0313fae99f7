/*
 * Builds the LTE serving cell identity from three Qualcomm log message types, as a list of
 * physical cell IDs ordered by serving cell index. The RRC serving cell information message gives
 * a single cell ID and then wipes all per-index state. The two measurement message types both
 * write into one shared index-to-cell-ID map, and each keeps its own running guess of how many
 * serving cells are configured. Each guess is learned from the order in which indices arrive:
 * indices are expected to cycle 0, 1, 2 and back to 0, so the count grows when a higher index
 * shows up and shrinks when the cycle restarts early. After each accepted measurement message the
 * list is rebuilt from the larger of the two counts, and deactivation and out-of-context events
 * reset the same state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using ServingCellIndex = NORRIRA.Decoder.Messages.Qualcomm.ServingCellIndex;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerDependency(MessageIdentity.QualcommLteRrcServingCellInformation)]
    [ComposerDependency(MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults)]
    [ComposerDependency(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsServingCellIdentityComposer : NORRIRA.Refinement.Shared.EpsServingCellIdentityComposer
    {
        /// <summary>
        /// Last physical cell ID reported for each serving cell index, written by both measurement
        /// streams. Entries are never removed one by one, so indices beyond the current count stay
        /// stored but are skipped when the list is built.
        /// </summary>
        private readonly Dictionary<ServingCellIndex, int> servingCellIds = new Dictionary<ServingCellIndex, int>();
        /// <summary>
        /// Each measurement stream tracks the index it expects next and how many cells it believes
        /// are configured. The counts start at 0 here but every reset sets them to 1; a count of 0
        /// becomes index+1 the first time the expected index arrives.
        /// </summary>
        private ServingCellIndex nextExpectedIndexOfConnectedModeResults = (ServingCellIndex)0;
        private int maxCellsFromConnectedModeResults;
        private ServingCellIndex nextExpectedIndexOfServingCellResults = (ServingCellIndex)0;
        private int maxCellsFromServingCellResults;

        protected override IComposerTask OnActivate()
        {
            // The shared base task is offered alongside one receiver for each of the three message
            // types this composer depends on.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteRrcServingCellInformation>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteRrcServingCellInformation), OnQualcommLteRrcServingCellInformation),
                ComposerTaskBuilder.Receive<QualcommLteConnectedModeLteIntraFrequencyMeasurementResults>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults), OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults),
                ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket), OnQualcommLteMl1ServingCellMeasurementResultLogPacket)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellIdentityComposer();
        }

        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            // Clears the learned cell list before the base class handles the event, so a later
            // measurement starts counting from index 0 again.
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
            if (msg.TryDecodeMessage())
            {
                var physicalCellId = ExtractPhysicalCellId(msg);

                if (physicalCellId.HasValue)
                {
                    // Reports the single cell ID, then resets the per-index state so the next
                    // measurement message rebuilds the list from scratch.
                    CreateIfChanged(msg.UtcTime, physicalCellId);
                    ResetAllMembers();
                }
            }
        }

        private void OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
        {
            // OptionalVersionKnown must be present because ExtractPhysicalCellId reads it without
            // a null check.
            if (msg.TryDecodeMessage() == false || msg.OptionalVersionKnown == null)
            {
                return;
            }

            var physicalCellId = ExtractPhysicalCellId(msg);
            if (!physicalCellId.HasValue)
            {
                return;
            }

            // Stores the ID at its index, updates this stream's cell count from the index order,
            // and republishes the whole list.
            var servingCellIndex = ExtractServingCellIndex(msg);
            servingCellIds[servingCellIndex] = physicalCellId.Value;
            UpdateNumberOfCellsForConnectedModeResults(servingCellIndex);
            BuildServingCellListAndCreate(msg.UtcTime);
        }

        private void OnQualcommLteMl1ServingCellMeasurementResultLogPacket(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Messages without subpackets are ignored.
            if (msg.TryDecodeMessage() && msg.NumberSubpackets > 0)
            {
                var physicalCellId = ExtractPhysicalCellId(msg);

                if (physicalCellId.HasValue)
                {
                    var servingCellIndex = ExtractServingCellIndex(msg);
                    servingCellIds[servingCellIndex] = physicalCellId.Value;
                    UpdateNumberOfCellsForServingCellResults(servingCellIndex);
                    BuildServingCellListAndCreate(msg.UtcTime);
                }
            }
        }

        private void UpdateNumberOfCellsForConnectedModeResults(ServingCellIndex servingCellIndex)
        {
            UpdateNumberOfCells(
                ref maxCellsFromConnectedModeResults,
                ref nextExpectedIndexOfConnectedModeResults,
                servingCellIndex);
        }

        private void UpdateNumberOfCellsForServingCellResults(ServingCellIndex servingCellIndex)
        {
            UpdateNumberOfCells(
                ref maxCellsFromServingCellResults,
                ref nextExpectedIndexOfServingCellResults,
                servingCellIndex);
        }

        /// <summary>
        /// Learns the cell count from the order in which indices arrive. An index higher than
        /// expected raises the count to index+1. A lower one means the cycle restarted early, and
        /// the count is set to the expected index. The expected index only sets the count while the
        /// count is still 0. Example, count 1 and next 0: index 1 arrives, so the count becomes 2
        /// and next wraps to 0; index 0 then gives next 1; if index 0 arrives again instead of 1,
        /// the count drops to 1 and next wraps to 0.
        /// </summary>
        private static void UpdateNumberOfCells(ref int maxCount, ref ServingCellIndex nextExpectedIndex, ServingCellIndex currentIndex)
        {
            if (currentIndex > nextExpectedIndex)
            {
                ExtendMaxCellCount(currentIndex, ref maxCount);
            }
            else if (currentIndex < nextExpectedIndex)
            {
                maxCount = ConvertToCellCount(nextExpectedIndex - 1);
            }
            else if (maxCount == 0)
            {
                maxCount = ConvertToCellCount(currentIndex);
            }

            // The next expected index is always derived from the index just received, not from the
            // old expectation.
            nextExpectedIndex = currentIndex;
            UpdateNextExpectedCellIndex(maxCount, ref nextExpectedIndex);
        }

        private static void ExtendMaxCellCount(ServingCellIndex index, ref int maxCells)
        {
            var cellCount = ConvertToCellCount(index);

            if (maxCells < cellCount)
            {
                maxCells = cellCount;
            }
        }

        /// <summary>
        /// Indices are zero-based, so index n implies at least n+1 cells.
        /// </summary>
        private static int ConvertToCellCount(ServingCellIndex index)
        {
            return (int)index + 1;
        }

        /// <summary>
        /// Advances to the following index and wraps to 0 once it would exceed the known count;
        /// with count 2, index 1 wraps to 0.
        /// </summary>
        private static void UpdateNextExpectedCellIndex(int maxCellCount, ref ServingCellIndex servingCellIndex)
        {
            servingCellIndex += 1;
            if (ConvertToCellCount(servingCellIndex) > maxCellCount)
            {
                servingCellIndex = 0;
            }
        }

        private static ServingCellIndex ExtractServingCellIndex(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
        {
            // Messages without the version 3or4 part carry no index, so they are treated as index
            // 0.
            ServingCellIndex servingCellIndex = 0;
            if (msg.OptionalVersionKnown != null)
            {
                if (msg.OptionalVersionKnown.OptionalVersion3or4 != null)
                {
                    servingCellIndex = msg.OptionalVersionKnown.OptionalVersion3or4.ServingCellIndex;
                }
            }
            return servingCellIndex;
        }

        private static ServingCellIndex ExtractServingCellIndex(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            return msg.GetServingCellIndex();
        }

        private static int? ExtractPhysicalCellId(QualcommLteRrcServingCellInformation msg)
        {
            // Version 2 wins if both parts are present. Null means neither part is present, and
            // the caller then ignores the message.
            if (msg.OptionalVersion2 != null)
            {
                return msg.OptionalVersion2.PHYSICAL_CELL_ID;
            }
            if (msg.OptionalVersion3 != null)
            {
                return msg.OptionalVersion3.PHYSICAL_CELL_ID;
            }

            return default(int?);
        }

        private static int? ExtractPhysicalCellId(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
        {
            return msg.OptionalVersionKnown.ServingPhysicalCellId;
        }

        private static int? ExtractPhysicalCellId(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            return msg.GetPhysicalCellId();
        }

        private void BuildServingCellListAndCreate(UtcTime utcTime)
        {
            // The larger count wins, so a stream that sees more carriers widens the list for both.
            // Example: counts 1 and 3, with IDs stored for indices 0 and 2, give [id0, null, id2].
            var maxCellCount = Math.Max(maxCellsFromConnectedModeResults, maxCellsFromServingCellResults);
            var cellIds = new List<int?>(maxCellCount);
            var index = (ServingCellIndex)0;
            for (var count = 0; count < maxCellCount; count++, index++)
            {
                cellIds.Add(servingCellIds.TryGetValue(index, out var value)? value : default(int?));
            }

            // A list with no known ID is published as out of context rather than as a list of
            // nulls.
            if (cellIds.Any(item => item.HasValue))
            {
                CreateIfChanged(utcTime, cellIds);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void ResetAllMembers()
        {
            servingCellIds.Clear();
            // Counts reset to 1, so a single cell at index 0 is assumed until a higher index
            // arrives.
            maxCellsFromConnectedModeResults = 1;
            nextExpectedIndexOfConnectedModeResults = (ServingCellIndex)0;
            maxCellsFromServingCellResults = 1;
            nextExpectedIndexOfServingCellResults = (ServingCellIndex)0;
        }
    }
}
