/*
 * Turns one WCDMA pilot scan into a set of list-valued information elements, one per measured
 * quantity, plus cell name and cell distance elements resolved through the loaded cell files.
 * Create walks the pilots once and fills parallel measurement lists, where index i refers to the
 * same pilot in every list. It then builds and sends each element and stores it in the matching
 * Latest property. Those properties are the state shared between calls. Most elements are re-sent
 * on every scan, while cell type, scrambling code, scrambling code group, UARFCN, cell name and
 * distance are sent only when the previous element is null or not in context, or their values
 * changed. CreateOutOfContext replaces each element still in context with one built from only the
 * time and provider identity, and sends it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ComposerBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composes information elements for WCDMA Scanner
    /// </summary>
    [ComposesInformationElement (InformationElementIdentity.WcdmaScannedBestScramblingCode)]
    [ComposesInformationElement (InformationElementIdentity.WcdmaScannedBestDelaySpread)]
    [ComposesInformationElement (InformationElementIdentity.WcdmaScannedBestIo)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestAggregatedEcIo)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestCellType)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestPeakEcIo)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestPschEcIo)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestRakeFingerCount)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestSir)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestSschEcIo)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestTimeOffset)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestUplinkInterference)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestSschEc)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestScramblingCodeGroup)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestPeakEc)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestPeakEbIo)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestPschEc)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestAggregatedEbIo)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestAggregatedEc)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestTimeOffsetSlotPosition)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestAggregatedToPeakEcDifference)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestUarfcn)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestCellName)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedBestCellDistance)]
    public abstract class WcdmaScannedBestComposer : CellNameAndDistanceComposerBase
    {
        // Only hands the cell file handler and position manager to the base class; CellFileHandler
        // and GetCurrentValidPosition used below come from the inherited hierarchy.
        protected WcdmaScannedBestComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
        }

        // Builds and sends every measurement element for one scan at utcTime; routeIdentity is
        // used only to look up the current position for cell distances. An empty value yields
        // empty lists, so the always-sent elements go out with no entries, and the change-checked
        // ones are sent only if the previous one differs or is not in context.
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "To improve performance, all measurements are extracted during the same iteration")]
        protected void Create(UtcTime utcTime, IEnumerable<WcdmaPilotScanDataItem> value, Identity routeIdentity)
        {
            // One list per element type; each pilot appends exactly one entry to every list in
            // this block, so they all end with the same length as value, in scan order.
            List<ReceivedSignalStrength> io = new List<ReceivedSignalStrength>();
            List<Byte> delaySpread = new List<byte>();
            List<EcIo> aggregatedEcIo = new List<EcIo>();
            List<Byte> cellType = new List<Byte>();
            List<EcIo> peakEcIo = new List<EcIo>();
            List<EcIo> pschEcIo = new List<EcIo>();
            List<Byte> rakeFingersCount = new List<Byte>();
            List<Double> sir = new List<double>();
            List<EcIo> sschEcIo = new List<EcIo>();
            List<Int32> timeOffset = new List<Int32>();
            List<Int16> uplinkInterference = new List<Int16>();
            List<ReceivedSignalCodePower> sschEc = new List<ReceivedSignalCodePower>();
            List<Int16> scramblingCode = new List<Int16>();
            List<Byte> scramblingCodeGroup = new List<Byte>();
            List<ReceivedSignalCodePower> peakEc = new List<ReceivedSignalCodePower>();
            List<Double> peakEbIo = new List<Double>();
            List<ReceivedSignalCodePower> pschEc = new List<ReceivedSignalCodePower>();
            List<Double> aggregatedEbIo = new List<Double>();
            List<ReceivedSignalCodePower> aggregatedEc = new List<ReceivedSignalCodePower>();
            List<Int16> timeOffsetSlotPosition = new List<Int16>();
            List<Double> differenceAggregatedEtToPeakEc = new List<Double>();
            List<Uarfcn> uarfcns = new List<Uarfcn>();

            // Filled only when cell files are loaded; without a position, names get one entry per
            // pilot while distances stay empty.
            List<String> names = new List<string>();
            List<Distance> distances = new List<Distance>();

            // Stays null when no cell files are loaded, and PopulateCellNameAndDistance treats
            // null as "no position" and falls back to a lookup without location.
            GeographicalPosition currentPos = null;

            // Skipped entirely when no cell files are loaded, because the position is only used by
            // the cell lookups.
            if(CellFileHandler.AnyCellFilesLoaded)
            {
                // Getting current position for all scanning measurements for better performance in case of many cells
                currentPos = GetCurrentValidPosition(routeIdentity, utcTime);
            }

            // The value sequence is enumerated once here, so a lazily produced sequence is
            // evaluated only once for all the lists.
            foreach(var pilot in value)
            {
                io.Add(pilot.Io);
                // The explicit byte casts on delay spread, cell type and rake finger count narrow
                // the source values to fit the byte-typed lists.
                delaySpread.Add((Byte) pilot.DelaySpread);
                aggregatedEcIo.Add(pilot.AggregatedEcIo);
                cellType.Add((Byte) pilot.CellType);
                peakEcIo.Add(pilot.PeakEcIo);
                pschEcIo.Add(pilot.PschEcIo);
                rakeFingersCount.Add((Byte) pilot.RakeFingers);
                sir.Add(pilot.Sir);
                sschEcIo.Add(pilot.SschEcIo);
                timeOffset.Add(pilot.TimeOffset);
                // A missing uplink interference is stored as Int16.MinValue (-32768) so the list
                // keeps one slot per pilot; e.g. pilots with 5, none and -3 give [5, -32768, -3].
                uplinkInterference.Add(pilot.UplinkInterference.HasValue ? pilot.UplinkInterference.Value : 
                                                                             Int16.MinValue);
                sschEc.Add(pilot.SschEc);
                // The scrambling code is converted to Int16?; when that gives null, the same
                // Int16.MinValue placeholder keeps the position aligned with the other lists.
                Int16? scCode = pilot.ScramblingCode.ToInt16();
                scramblingCode.Add(scCode.HasValue ? scCode.Value : Int16.MinValue);
                scramblingCodeGroup.Add(pilot.ScramblingCodeGroup);
                peakEc.Add(pilot.PeakEc);
                peakEbIo.Add(pilot.PeakEbIo);
                pschEc.Add(pilot.PschEc);
                aggregatedEbIo.Add(pilot.AggregatedEbIo);
                aggregatedEc.Add(pilot.AggregatedEc);
                timeOffsetSlotPosition.Add(pilot.TimeOffsetSlotPosition);
                // A missing aggregated-to-peak Ec difference becomes Double.MinValue, again so
                // there is exactly one entry per pilot.
                differenceAggregatedEtToPeakEc.Add(pilot.DifferenceAggregatedEcPeakEc.HasValue ? pilot.DifferenceAggregatedEcPeakEc.Value : Double.MinValue);
                uarfcns.Add(pilot.Uarfcn);

                // Checked per pilot so that no cell lookup happens without cell files; names and
                // distances then stay empty.
                if (CellFileHandler.AnyCellFilesLoaded)
                {
                    PopulateCellNameAndDistance(currentPos, pilot, names, distances);
                }
            }

            // Elements without a guard are built and sent on every call, even when their values
            // equal the previous scan's, and each new instance replaces its Latest property.
            LatestWcdmaScannedBestIo = new WcdmaScannedBestIo(utcTime, ProviderInstanceIdentity, io);
            Send(LatestWcdmaScannedBestIo);

            LatestWcdmaScannedBestDelaySpread = new WcdmaScannedBestDelaySpread(utcTime, ProviderInstanceIdentity, delaySpread);
            Send(LatestWcdmaScannedBestDelaySpread);

            LatestWcdmaScannedBestAggregatedEcIo = new WcdmaScannedBestAggregatedEcIo(utcTime, ProviderInstanceIdentity, aggregatedEcIo);
            Send(LatestWcdmaScannedBestAggregatedEcIo);
            
            // Cell type is sent only when there is no previous in-context element or the new list
            // differs element by element, in order. E.g. previous [1, 2] and new [1, 2] sends
            // nothing and keeps the older element and its timestamp, while [2, 1] is sent.
            if (!IsNotNullAndInContext(LatestWcdmaScannedBestCellType) ||
                !LatestWcdmaScannedBestCellType.Value.SequenceEqual(cellType))
            {
                LatestWcdmaScannedBestCellType = new WcdmaScannedBestCellType(utcTime, ProviderInstanceIdentity, cellType);
                Send(LatestWcdmaScannedBestCellType);
            }

            LatestWcdmaScannedBestPeakEcIo = new WcdmaScannedBestPeakEcIo(utcTime, ProviderInstanceIdentity, peakEcIo);
            Send(LatestWcdmaScannedBestPeakEcIo);

            LatestWcdmaScannedBestPschEcIo = new WcdmaScannedBestPschEcIo(utcTime, ProviderInstanceIdentity, pschEcIo);
            Send(LatestWcdmaScannedBestPschEcIo);

            LatestWcdmaScannedBestRakeFingerCount = new WcdmaScannedBestRakeFingerCount(utcTime, ProviderInstanceIdentity, rakeFingersCount);
            Send(LatestWcdmaScannedBestRakeFingerCount);

            LatestWcdmaScannedBestSir = new WcdmaScannedBestSir(utcTime, ProviderInstanceIdentity, sir);
            Send(LatestWcdmaScannedBestSir);

            LatestWcdmaScannedBestSschEcIo = new WcdmaScannedBestSschEcIo(utcTime, ProviderInstanceIdentity, sschEcIo);
            Send(LatestWcdmaScannedBestSschEcIo);

            LatestWcdmaScannedBestTimeOffset = new WcdmaScannedBestTimeOffset(utcTime, ProviderInstanceIdentity, timeOffset);
            Send(LatestWcdmaScannedBestTimeOffset);

            LatestWcdmaScannedBestUplinkInterference = new WcdmaScannedBestUplinkInterference(utcTime, ProviderInstanceIdentity, uplinkInterference);
            Send(LatestWcdmaScannedBestUplinkInterference);

            LatestWcdmaScannedBestSschEc = new WcdmaScannedBestSschEc(utcTime, ProviderInstanceIdentity, sschEc);
            Send(LatestWcdmaScannedBestSschEc);

            // Same change check for scrambling codes; the -32768 placeholders take part in the
            // comparison like any other value, so a pilot losing its code counts as a change.
            if (!IsNotNullAndInContext(LatestWcdmaScannedBestScramblingCode) ||
                !LatestWcdmaScannedBestScramblingCode.Value.SequenceEqual(scramblingCode))
            {
                LatestWcdmaScannedBestScramblingCode = new WcdmaScannedBestScramblingCode(utcTime, ProviderInstanceIdentity, scramblingCode);
                Send(LatestWcdmaScannedBestScramblingCode);
            }

            if (!IsNotNullAndInContext(LatestWcdmaScannedBestScramblingCodeGroup) ||
                !LatestWcdmaScannedBestScramblingCodeGroup.Value.SequenceEqual(scramblingCodeGroup))
            {
                LatestWcdmaScannedBestScramblingCodeGroup = new WcdmaScannedBestScramblingCodeGroup(utcTime, ProviderInstanceIdentity, scramblingCodeGroup);
                Send(LatestWcdmaScannedBestScramblingCodeGroup);
            }

            LatestWcdmaScannedBestPeakEc = new WcdmaScannedBestPeakEc(utcTime, ProviderInstanceIdentity, peakEc);
            Send(LatestWcdmaScannedBestPeakEc);

            LatestWcdmaScannedBestPeakEbIo = new WcdmaScannedBestPeakEbIo(utcTime, ProviderInstanceIdentity, peakEbIo);
            Send(LatestWcdmaScannedBestPeakEbIo);

            LatestWcdmaScannedBestPschEc = new WcdmaScannedBestPschEc(utcTime, ProviderInstanceIdentity, pschEc);
            Send(LatestWcdmaScannedBestPschEc);

            LatestWcdmaScannedBestAggregatedEbIo = new WcdmaScannedBestAggregatedEbIo(utcTime, ProviderInstanceIdentity, aggregatedEbIo);
            Send(LatestWcdmaScannedBestAggregatedEbIo);

            LatestWcdmaScannedBestAggregatedEc = new WcdmaScannedBestAggregatedEc(utcTime, ProviderInstanceIdentity, aggregatedEc);
            Send(LatestWcdmaScannedBestAggregatedEc);

            LatestWcdmaScannedBestTimeOffsetSlotPosition = new WcdmaScannedBestTimeOffsetSlotPosition(utcTime, ProviderInstanceIdentity, timeOffsetSlotPosition);
            Send(LatestWcdmaScannedBestTimeOffsetSlotPosition);

            LatestWcdmaScannedBestAggregatedToPeakEcDifference = new WcdmaScannedBestAggregatedToPeakEcDifference(utcTime, ProviderInstanceIdentity, differenceAggregatedEtToPeakEc);
            Send(LatestWcdmaScannedBestAggregatedToPeakEcDifference);

            // UARFCN uses ListComparer.CompareEnumerables instead of SequenceEqual; any non-zero
            // result counts as a change and triggers a send.
            if (!IsNotNullAndInContext(LatestWcdmaScannedBestUarfcn) || ListComparer.CompareEnumerables(LatestWcdmaScannedBestUarfcn.Value, uarfcns) != 0)
            {
                LatestWcdmaScannedBestUarfcn = new WcdmaScannedBestUarfcn(utcTime, ProviderInstanceIdentity, uarfcns);
                Send(LatestWcdmaScannedBestUarfcn);
            }

            // Runs last, after all measurement elements, and applies its own usable-entry and
            // change rules to the name and distance lists collected above.
            CreateCellNameAndDistance(utcTime, distances, names);
        }

        // For every element whose latest instance is still in context, builds a value-less
        // replacement from only the time and provider identity, sends it and stores it, cell name
        // and distance included. Elements that are null or not in context are left as they are and
        // nothing is sent for them.
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            #region WcdmaScannedBestIo
            if (IsNotNullAndInContext(LatestWcdmaScannedBestIo))
            {
                // Replacing the Latest property means later checks in Create and here see this
                // value-less instance rather than the last measured one.
                LatestWcdmaScannedBestIo = new WcdmaScannedBestIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestIo);
            }
            #endregion

            #region WcdmaScannedBestDelaySpread
            if (IsNotNullAndInContext(LatestWcdmaScannedBestDelaySpread))
            {
                LatestWcdmaScannedBestDelaySpread = new WcdmaScannedBestDelaySpread(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestDelaySpread);
            }
            #endregion

            #region WcdmaScannedBestAggregatedEcIo
            if (IsNotNullAndInContext(LatestWcdmaScannedBestAggregatedEcIo))
            {
                LatestWcdmaScannedBestAggregatedEcIo = new WcdmaScannedBestAggregatedEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestAggregatedEcIo);
            }
            #endregion

            #region WcdmaScannedBestCellType
            if (IsNotNullAndInContext(LatestWcdmaScannedBestCellType))
            {
                LatestWcdmaScannedBestCellType = new WcdmaScannedBestCellType(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestCellType);
            }
            #endregion

            #region WcdmaScannedBestPeakEcIo
            if (IsNotNullAndInContext(LatestWcdmaScannedBestPeakEcIo))
            {
                LatestWcdmaScannedBestPeakEcIo = new WcdmaScannedBestPeakEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestPeakEcIo);
            }
            #endregion

            #region WcdmaScannedBestPschEcIo
            if (IsNotNullAndInContext(LatestWcdmaScannedBestPschEcIo))
            {
                LatestWcdmaScannedBestPschEcIo = new WcdmaScannedBestPschEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestPschEcIo);
            }
            #endregion

            #region WcdmaScannedBestRakeFingerCount
            if (IsNotNullAndInContext(LatestWcdmaScannedBestRakeFingerCount))
            {
                LatestWcdmaScannedBestRakeFingerCount = new WcdmaScannedBestRakeFingerCount(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestRakeFingerCount);
            }
            #endregion

            #region WcdmaScannedBestSir
            if (IsNotNullAndInContext(LatestWcdmaScannedBestSir))
            {
                LatestWcdmaScannedBestSir = new WcdmaScannedBestSir(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestSir);
            }
            #endregion

            #region WcdmaScannedBestSschEcIo
            if (IsNotNullAndInContext(LatestWcdmaScannedBestSschEcIo))
            {
                LatestWcdmaScannedBestSschEcIo = new WcdmaScannedBestSschEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestSschEcIo);
            }
            #endregion

            #region WcdmaScannedBestTimeOffset
            if (IsNotNullAndInContext(LatestWcdmaScannedBestTimeOffset))
            {
                LatestWcdmaScannedBestTimeOffset = new WcdmaScannedBestTimeOffset(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestTimeOffset);
            }
            #endregion

            #region WcdmaScannedBestUplinkInterference
            if (IsNotNullAndInContext(LatestWcdmaScannedBestUplinkInterference))
            {
                LatestWcdmaScannedBestUplinkInterference = new WcdmaScannedBestUplinkInterference(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestUplinkInterference);
            }
            #endregion

            #region WcdmaScannedBestSschEc
            if (IsNotNullAndInContext(LatestWcdmaScannedBestSschEc))
            {
                LatestWcdmaScannedBestSschEc = new WcdmaScannedBestSschEc(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestSschEc);
            }
            #endregion

            #region WcdmaScannedBestScramblingCode
            if (IsNotNullAndInContext(LatestWcdmaScannedBestScramblingCode))
            {
                LatestWcdmaScannedBestScramblingCode = new WcdmaScannedBestScramblingCode(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestScramblingCode);
            }
            #endregion

            #region WcdmaScannedBestScramblingCodeGroup
            if (IsNotNullAndInContext(LatestWcdmaScannedBestScramblingCodeGroup))
            {
                LatestWcdmaScannedBestScramblingCodeGroup = new WcdmaScannedBestScramblingCodeGroup(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestScramblingCodeGroup);
            }
            #endregion

            #region WcdmaScannedBestPeakEc
            if (IsNotNullAndInContext(LatestWcdmaScannedBestPeakEc))
            {
                LatestWcdmaScannedBestPeakEc = new WcdmaScannedBestPeakEc(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestPeakEc);
            }
            #endregion

            #region WcdmaScannedBestPeakEbIo
            if (IsNotNullAndInContext(LatestWcdmaScannedBestPeakEbIo))
            {
                LatestWcdmaScannedBestPeakEbIo = new WcdmaScannedBestPeakEbIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestPeakEbIo);
            }
            #endregion

            #region WcdmaScannedBestPschEc
            if (IsNotNullAndInContext(LatestWcdmaScannedBestPschEc))
            {
                LatestWcdmaScannedBestPschEc = new WcdmaScannedBestPschEc(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestPschEc);
            }
            #endregion

            #region WcdmaScannedBestAggregatedEbIo
            if (IsNotNullAndInContext(LatestWcdmaScannedBestAggregatedEbIo))
            {
                LatestWcdmaScannedBestAggregatedEbIo = new WcdmaScannedBestAggregatedEbIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestAggregatedEbIo);
            }
            #endregion

            #region WcdmaScannedBestAggregatedEc
            if (IsNotNullAndInContext(LatestWcdmaScannedBestAggregatedEc))
            {
                LatestWcdmaScannedBestAggregatedEc = new WcdmaScannedBestAggregatedEc(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestAggregatedEc);
            }
            #endregion

            #region WcdmaScannedBestTimeOffsetSlotPosition
            if (IsNotNullAndInContext(LatestWcdmaScannedBestTimeOffsetSlotPosition))
            {
                LatestWcdmaScannedBestTimeOffsetSlotPosition = new WcdmaScannedBestTimeOffsetSlotPosition(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestTimeOffsetSlotPosition);
            }
            #endregion

            #region WcdmaScannedBestAggregatedToPeakEcDifference
            if (IsNotNullAndInContext(LatestWcdmaScannedBestAggregatedToPeakEcDifference))
            {
                LatestWcdmaScannedBestAggregatedToPeakEcDifference = new WcdmaScannedBestAggregatedToPeakEcDifference(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestAggregatedToPeakEcDifference);
            }
            #endregion

            #region WcdmaScannedBestUarfcn
            if (IsNotNullAndInContext(LatestWcdmaScannedBestUarfcn))
            {
                LatestWcdmaScannedBestUarfcn = new WcdmaScannedBestUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestUarfcn);
            }
            #endregion

            #region Cell name
            // Cell name and distance are handled here as well, although in Create they go through
            // CreateCellNameAndDistance instead.
            if (IsNotNullAndInContext(LatestWcdmaScannedBestCellName))
            {
                LatestWcdmaScannedBestCellName = new WcdmaScannedBestCellName(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestCellName);
            }
            #endregion

            #region Cell distance
            if (IsNotNullAndInContext(LatestWcdmaScannedBestCellDistance))
            {
                LatestWcdmaScannedBestCellDistance = new WcdmaScannedBestCellDistance(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestCellDistance);
            }
            #endregion
        }

        #region Properties
        // Latest instance of each element sent by this class, null until first sent. Private
        // setters mean only the methods of this class replace them, while subclasses can read
        // them.
        protected WcdmaScannedBestIo LatestWcdmaScannedBestIo { get; private set; }
        protected WcdmaScannedBestDelaySpread LatestWcdmaScannedBestDelaySpread { get; private set; }
        protected WcdmaScannedBestAggregatedEcIo LatestWcdmaScannedBestAggregatedEcIo { get; private set; }
        protected WcdmaScannedBestCellType LatestWcdmaScannedBestCellType { get; private set; }
        protected WcdmaScannedBestPeakEcIo LatestWcdmaScannedBestPeakEcIo { get; private set; }
        protected WcdmaScannedBestPschEcIo LatestWcdmaScannedBestPschEcIo { get; private set; }
        protected WcdmaScannedBestRakeFingerCount LatestWcdmaScannedBestRakeFingerCount { get; private set; }
        protected WcdmaScannedBestSir LatestWcdmaScannedBestSir { get; private set; }
        protected WcdmaScannedBestSschEcIo LatestWcdmaScannedBestSschEcIo { get; private set; }
        protected WcdmaScannedBestTimeOffset LatestWcdmaScannedBestTimeOffset { get; private set; }
        protected WcdmaScannedBestUplinkInterference LatestWcdmaScannedBestUplinkInterference { get; private set; }
        protected WcdmaScannedBestSschEc LatestWcdmaScannedBestSschEc { get; private set; }
        protected WcdmaScannedBestScramblingCode LatestWcdmaScannedBestScramblingCode { get; private set; }
        protected WcdmaScannedBestScramblingCodeGroup LatestWcdmaScannedBestScramblingCodeGroup { get; private set; }
        protected WcdmaScannedBestPeakEc LatestWcdmaScannedBestPeakEc { get; private set; }
        protected WcdmaScannedBestPeakEbIo LatestWcdmaScannedBestPeakEbIo { get; private set; }
        protected WcdmaScannedBestPschEc LatestWcdmaScannedBestPschEc { get; private set; }
        protected WcdmaScannedBestAggregatedEbIo LatestWcdmaScannedBestAggregatedEbIo { get; private set; }
        protected WcdmaScannedBestAggregatedEc LatestWcdmaScannedBestAggregatedEc { get; private set; }
        protected WcdmaScannedBestTimeOffsetSlotPosition LatestWcdmaScannedBestTimeOffsetSlotPosition { get; private set; }
        protected WcdmaScannedBestAggregatedToPeakEcDifference LatestWcdmaScannedBestAggregatedToPeakEcDifference { get; private set; }
        protected WcdmaScannedBestUarfcn LatestWcdmaScannedBestUarfcn { get; private set; }
        protected WcdmaScannedBestCellName LatestWcdmaScannedBestCellName { get; private set; }
        protected WcdmaScannedBestCellDistance LatestWcdmaScannedBestCellDistance { get; private set; }
        #endregion

        #region Private methods
        // Appends the cell name for one pilot, resolving the cell from the pilot's UARFCN and
        // scrambling code. When a position is known, it also appends the distance. Each branch
        // adds to name exactly once, so names stay aligned with pilots; distances are added only
        // in the position branch.
        private void PopulateCellNameAndDistance(GeographicalPosition currentPos, WcdmaPilotScanDataItem item, List<String> name, List<Distance> distance)
        {
            if(currentPos == null)
            {
                // Without a position, the lookup relies on the UARFCN and scrambling code pair
                // alone, and a null result becomes an empty name.
                ICellInformation cell = CellFileHandler.SearchUniqueCellWithUarfcnScramblingCode(item.Uarfcn, item.ScramblingCode);

                if(cell != null)
                {
                    name.Add(cell.Cellname);
                }
                else
                {
                    name.Add(String.Empty);
                }
            }
            else
            {
                // Passing Distance.MaxValue places no distance limit of its own on the search.
                IEnumerable<ICellInformation> cells = CellFileHandler.SearchCellWithUarfcnScramblingCodeAndPos(item.Uarfcn, item.ScramblingCode, currentPos.Latitude, currentPos.Longitude, Distance.MaxValue);
               
                // Only the first returned cell is used; an empty result gives null and falls to
                // the no-match branch.
                ICellInformation nearestCell = cells.FirstOrDefault();

                if(nearestCell != null)
                {
                    name.Add(nearestCell.Cellname);
                    
                    // The cell's coordinates are wrapped in a GeographicalPosition so its validity
                    // can be checked and SurfaceDistance applied.
                    GeographicalPosition cellPos = new GeographicalPosition(nearestCell.Latitude, nearestCell.Longitude);
                    // A distance is computed only when both positions are valid in two dimensions;
                    // otherwise Distance.InvalidValue fills the slot so the list stays aligned.
                    if(currentPos.ValidTwoDimensional && cellPos.ValidTwoDimensional)
                    {
                        distance.Add(currentPos.SurfaceDistance(cellPos));
                    }
                    else
                    {
                        distance.Add(Distance.InvalidValue);
                    }
                }
                else
                {
                    // No matching cell still adds an empty name and an invalid distance, so both
                    // lists keep one entry per pilot.
                    name.Add(String.Empty);
                    distance.Add(Distance.InvalidValue);
                }
            }
        }

        // Decides separately for distances and for names whether to send a new element, skip, or
        // send a value-less one. If there is no previous in-context element, it sends only when at
        // least one usable entry exists. If a previous one is in context and there are usable
        // entries, it sends only when the list changed. If a previous one is in context and there
        // are none, it sends a value-less element. E.g. distances [invalid, 1200 m] with nothing
        // prior are sent, the same list next scan is skipped, and an all-invalid list after that
        // sends a value-less element.
        private void CreateCellNameAndDistance(UtcTime utcTime, List<Distance> distance, List<String> name)
        {
            // A distance counts as usable when it is non-null and IsValid; an empty list or one
            // holding only invalid entries is never sent as values.
            if(!IsNotNullAndInContext(LatestWcdmaScannedBestCellDistance))
            {
                if(distance.Any(item => (item != null) && item.IsValid))
                {
                    LatestWcdmaScannedBestCellDistance = new WcdmaScannedBestCellDistance(utcTime, ProviderInstanceIdentity, distance);
                    Send(LatestWcdmaScannedBestCellDistance);
                }
            }
            else if(distance.Any(item => (item != null) && item.IsValid))
            {
                // A non-zero CompareEnumerables result is treated as a change; equal lists keep
                // the earlier element and send nothing.
                if(ListComparer.CompareEnumerables(LatestWcdmaScannedBestCellDistance.Value, distance) != 0)
                {
                    LatestWcdmaScannedBestCellDistance = new WcdmaScannedBestCellDistance(utcTime, ProviderInstanceIdentity, distance);
                    Send(LatestWcdmaScannedBestCellDistance);
                }
            }
            else
            {
                // All distances are unusable while an element is in context, so a value-less
                // element replaces it, the same form CreateOutOfContext sends.
                LatestWcdmaScannedBestCellDistance = new WcdmaScannedBestCellDistance(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestCellDistance);
            }

            if(!IsNotNullAndInContext(LatestWcdmaScannedBestCellName))
            {
                // Names count as usable when non-null and non-empty; the empty strings added for
                // unmatched pilots do not count.
                if(name.Any(item => !String.IsNullOrEmpty(item)))
                {
                    LatestWcdmaScannedBestCellName = new WcdmaScannedBestCellName(utcTime, ProviderInstanceIdentity, name);
                    Send(LatestWcdmaScannedBestCellName);
                }
            }
            else if(name.Any(item => !String.IsNullOrEmpty(item)))
            {
                // As with distances, only a non-zero comparison against the stored names causes a
                // new element to be sent.
                if(ListComparer.CompareEnumerables(LatestWcdmaScannedBestCellName.Value, name) != 0)
                {
                    LatestWcdmaScannedBestCellName = new WcdmaScannedBestCellName(utcTime, ProviderInstanceIdentity, name);
                    Send(LatestWcdmaScannedBestCellName);
                }
            }
            else
            {
                // No usable names while a name element is in context, e.g. when no pilot matches a
                // cell any more, so a value-less one is sent instead.
                LatestWcdmaScannedBestCellName = new WcdmaScannedBestCellName(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedBestCellName);
            }
        }
        #endregion
    }
}
