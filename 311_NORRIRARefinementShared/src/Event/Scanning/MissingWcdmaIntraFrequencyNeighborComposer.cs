/*
 * Raises a missing intra-frequency neighbor event when a decoded 3G measurement report arrives
 * while the latest neighbor information element lists a detected cell. Six element handlers cache
 * the most recent in-context value of each input, or null when it is absent or out of context, and
 * the report handler reads those caches. The check merges the serving or active set cells and the
 * neighbor cells into one list, classifies each entry, tracks the strongest active-set Ec/No, and
 * decides for each detected cell whether to flag it. Only the last flagged cell of a report is
 * passed to Create, stamped with the report's UTC time. Defining CODE_ANALYSIS keeps the
 * SuppressMessage attribute in the compiled code.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared.Event.Scanning
{
    /// <summary>
    /// Declares its inputs through the dependency attributes: six WCDMA information elements plus
    /// the 3G measurement report, with Refinement as producer identity. All state lives in instance
    /// fields, so each composer returned by OnCreateDefault keeps its own caches.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetUarfcnDownlink)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    [ComposerDependency(InformationElementIdentity.Wcdma_NeighborCpich_Ec_No)]
    [ComposerDependency(InformationElementIdentity.Wcdma_ActiveSet_Cpich_Ec_No)]
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetScramblingCode)]
    [ComposerDependency(InformationElementIdentity.Wcdma_ServingOrActiveSet_UarfcnScramblingCode)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.MeasurementReport3g)]
    public sealed class MissingWcdmaIntraFrequencyNeighborComposer : NORRIRA.InformationElement.MissingWcdmaIntraFrequencyNeighborComposer
    {
        /// <summary>
        /// Cached inputs, each replaced by its handler with the latest in-context element or set to
        /// null; they are only read when a measurement report is checked.
        /// </summary>
        private NORRIRA.InformationElement.WcdmaNeighborCpichEcNo latestWcdmaNeighborCpichEcNo;
        private NORRIRA.InformationElement.WcdmaActiveSetCpichEcNo latestWcdmaActiveSetCpichEcNo;
        private NORRIRA.InformationElement.WcdmaServingOrActiveSetUarfcnScramblingCode latestWcdmaServingOrActiveSetUarfcnScramblingCode;
        private NORRIRA.InformationElement.WcdmaActiveSetScramblingCode latestWcdmaActiveSetScramblingCode;
        private NORRIRA.InformationElement.WcdmaActiveSetUarfcnDownlink latestWcdmaActiveSetUarfcnDownlink;
        private NORRIRA.InformationElement.WcdmaNeighborUarfcnScramblingCode latestWcdmaNeighborUarfcnScramblingCode;
        /// <summary>
        /// Active-set cell with the highest Ec/No in the current check; it is cleared at the start
        /// of each check and stored alongside detected cells in addedEventUarfcnScList.
        /// </summary>
        private WcdmaUarfcnScramblingCode latestBestWcdmaUarfcnScramblingCode;
        /// <summary>
        /// Detected cell chosen for the event; it is only read after a check sets its local event
        /// flag, and that flag is set only together with this field, so a value left from an
        /// earlier report is not reported again by itself.
        /// </summary>
        private WcdmaUarfcnScramblingCode missingUarfcnScramblingCode;
        /// <summary>
        /// Ec/No in dB of the detected cell being handled, or null when its entry is invalid; read
        /// by SetFoundPrio.
        /// </summary>
        private double? detectedNeighborEcNo;
        private double? bestActiveSetEcno;
        /// <summary>
        /// True when the latest in-context neighbor element holds at least one Detected neighbor;
        /// gates the whole check.
        /// </summary>
        private bool containsDetectedNeighbor;
        /// <summary>
        /// Maps each detected cell already flagged in the current check to the best active-set cell
        /// at that moment; cleared at the start of every check.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, WcdmaUarfcnScramblingCode> addedEventUarfcnScList;
        /// <summary>
        /// Merged list for one check: serving or active set entries first, then neighbor entries in
        /// their element's order, so positions line up with the Ec/No lists.
        /// </summary>
        private readonly List<WcdmaUarfcnScramblingCode> sanUarfcnScramblingCodeList;

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // Waits for the report or any of the six elements; each receiver filters by identity
            // before calling its handler, so the element handlers only refresh caches and all
            // event logic runs from the report handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MeasurementReport>(msg => msg.IsMessage(MessageIdentity.MeasurementReport3g), OnMeasurementReport),
                ComposerTaskBuilder.Receive<WcdmaNeighborCpichEcNo>(ie => ie.IsInformationElement(InformationElementIdentity.Wcdma_NeighborCpich_Ec_No), OnWcdmaNeighborCpichEcNo),
                ComposerTaskBuilder.Receive<WcdmaActiveSetScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetScramblingCode), OnWcdmaActiveSetScramblingCode),
                ComposerTaskBuilder.Receive<WcdmaActiveSetCpichEcNo>(ie => ie.IsInformationElement(InformationElementIdentity.Wcdma_ActiveSet_Cpich_Ec_No), OnWcdmaActiveSetCpichEcNo),
                ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.Wcdma_ServingOrActiveSet_UarfcnScramblingCode), OnWcdmaServingOrActiveSetUarfcnScramblingCode),
                ComposerTaskBuilder.Receive<WcdmaActiveSetUarfcnDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetUarfcnDownlink), OnWcdmaActiveSetUarfcnDownlink),
                ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode), OnWcdmaNeighborUarfcnScramblingCode));
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new MissingWcdmaIntraFrequencyNeighborComposer();
        }

        /// <summary>
        /// Runs the check only when the report decodes; otherwise the cached state is left as it
        /// was.
        /// </summary>
        private void OnMeasurementReport(MeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
                CheckEventMissingNeighborDn(msg);
        }

        /// <summary>
        /// Like the other cache handlers, keeps the element only if IsNotNullAndInContext accepts
        /// it, so a null or out-of-context element clears the cache instead of leaving an old
        /// value.
        /// </summary>
        private void OnWcdmaActiveSetUarfcnDownlink(NORRIRA.InformationElement.WcdmaActiveSetUarfcnDownlink ie)
        {
            latestWcdmaActiveSetUarfcnDownlink = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie : null;
        }

        /// <summary>
        /// Besides caching the neighbor list, precomputes containsDetectedNeighbor so a report is
        /// only examined when some neighbor has type Detected.
        /// </summary>
        private void OnWcdmaNeighborUarfcnScramblingCode(NORRIRA.InformationElement.WcdmaNeighborUarfcnScramblingCode ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                latestWcdmaNeighborUarfcnScramblingCode = ie;
                containsDetectedNeighbor = false;
                foreach (WcdmaNeighbor neighbor in latestWcdmaNeighborUarfcnScramblingCode.Value)
                {
                    if (neighbor.NeighborType == UtranNeighborTypeValue.Detected)
                    {
                        containsDetectedNeighbor = true;
                        // One Detected entry is enough, so the scan stops early.
                        break;
                    }
                }
            }
            else
            {
                // Clearing both keeps the check from running against an absent neighbor list.
                containsDetectedNeighbor = false;
                latestWcdmaNeighborUarfcnScramblingCode = null;
            }
        }

        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(NORRIRA.InformationElement.WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            latestWcdmaServingOrActiveSetUarfcnScramblingCode = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie : null;
        }


        private void OnWcdmaNeighborCpichEcNo(NORRIRA.InformationElement.WcdmaNeighborCpichEcNo ie)
        {
            latestWcdmaNeighborCpichEcNo = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie : null;
        }

        private void OnWcdmaActiveSetCpichEcNo(NORRIRA.InformationElement.WcdmaActiveSetCpichEcNo ie)
        {
            latestWcdmaActiveSetCpichEcNo = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie : null;
        }

        private void OnWcdmaActiveSetScramblingCode(NORRIRA.InformationElement.WcdmaActiveSetScramblingCode ie)
        {
            latestWcdmaActiveSetScramblingCode = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie : null;
        }

        /// <summary>
        /// Runs once per decoded report. The flags passed to HandleDetectedNeighbor reflect only
        /// entries earlier in the merged list, so for a detected cell they show whether any
        /// serving, active set or monitored cell came before it. HandleActiveSet updates
        /// bestActiveSetEcno as active set entries are met, so a detected cell is compared with the
        /// best active-set value seen before it.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This entire class is up for redesign (See TFS 79978")]
        private void CheckEventMissingNeighborDn(MeasurementReport msg)
        {
            if (containsDetectedNeighbor)
            {

                // This also clears addedEventUarfcnScList, so duplicate detection only spans the
                // current report.
                CreateSanUarfcnScramblingCodeList();
                // At most 30 entries are examined; with 3 serving entries and 40 neighbors, min is
                // 30 and the last 13 neighbors are skipped.
                int min = (sanUarfcnScramblingCodeList.Count > 30) ? 30 : sanUarfcnScramblingCodeList.Count;

                bool servingCellFound = false;
                bool activeSetFound = false;
                bool monitoredNeighborFound = false;
                bool setEvent = false;
                // Reset so the best active-set value and cell come only from this report.
                bestActiveSetEcno = null;
                latestBestWcdmaUarfcnScramblingCode = null;

                for (int sanIndex = 0; sanIndex < min; sanIndex++)
                {
                    // Invalid entries are skipped but keep their index, so later entries still
                    // align with the Ec/No lists.
                    if (!sanUarfcnScramblingCodeList[sanIndex].Valid)
                        continue;

                    WcdmaUarfcnScramblingCode currentWcdmaUarfcnScramblingCode = sanUarfcnScramblingCodeList[sanIndex];
                    // An Unknown type matches no case, and the entry is ignored.
                    UarfcnScramblingCodeType uarfcnScramblingCodeType = FindUarfcnScramblingCodeType(currentWcdmaUarfcnScramblingCode);
                    switch (uarfcnScramblingCodeType)
                    {
                        case UarfcnScramblingCodeType.MonitoredServingCell:
                            // This type is returned for entries that match a Detected neighbor.
                            HandleDetectedNeighbor(sanIndex, monitoredNeighborFound, activeSetFound, servingCellFound, ref setEvent, currentWcdmaUarfcnScramblingCode);
                            break;

                        case UarfcnScramblingCodeType.ActiveSet:
                            // HandleActiveSet returns true in every case, so activeSetFound
                            // becomes true on any active-set entry, even one without a usable
                            // Ec/No.
                            activeSetFound = HandleActiveSet(sanIndex, currentWcdmaUarfcnScramblingCode);
                            break;

                        case UarfcnScramblingCodeType.MonitoredOtherCell:
                            monitoredNeighborFound = true;
                            break;

                        case UarfcnScramblingCodeType.ServingCell:
                            servingCellFound = true;
                            break;
                    }
                }
                // Only the last detected cell flagged in this report is reported; earlier ones are
                // overwritten in missingUarfcnScramblingCode.
                if (setEvent && missingUarfcnScramblingCode != null)
                    Create(msg.UtcTime, missingUarfcnScramblingCode);
            }
        }

        /// <summary>
        /// Reads the active-set Ec/No at the entry's index in the merged list, which matches for
        /// entries taken from the serving or active set element because they come first; a
        /// too-short Ec/No list or an invalid value at that index leaves the best value unchanged.
        /// </summary>
        private bool HandleActiveSet(int sanIndex, WcdmaUarfcnScramblingCode currentWcdmaUarfcnScramblingCode)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaActiveSetCpichEcNo) && latestWcdmaActiveSetCpichEcNo.Value.Count > sanIndex && latestWcdmaActiveSetCpichEcNo.Value[sanIndex].IsValid)
            {
                double? temp = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaActiveSetCpichEcNo) ? (double?)latestWcdmaActiveSetCpichEcNo.Value[sanIndex].ToDouble(NORRIRA.DataModel.Unit.dB) : null;
                if (temp != null)
                {
                    // bestActiveSetEcno is cleared at the start of every check. It holds the
                    // highest active-set Ec/No seen in the current check, along with the cell that
                    // gave it.
                    if ((temp > bestActiveSetEcno) || (bestActiveSetEcno == null))
                    {
                        // The null test above is required because a lifted > against a null
                        // bestActiveSetEcno is false, so the first usable value would otherwise
                        // never be stored.
                        bestActiveSetEcno = temp;
                        latestBestWcdmaUarfcnScramblingCode = currentWcdmaUarfcnScramblingCode;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Turns the merged-list index into a neighbor index by subtracting the serving or active
        /// set count: with 4 such entries, sanIndex 6 reads neighbor Ec/No entry 2. A negative
        /// result means the entry lies in the serving part and is ignored, as is an index past the
        /// end of the neighbor Ec/No list.
        /// </summary>
        private void HandleDetectedNeighbor(int sanIndex, bool monitoredNeighborFound, bool activeSetFound, bool servingCellFound, ref bool setEvent, WcdmaUarfcnScramblingCode currentWcdmaUarfcnScramblingCode)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaNeighborCpichEcNo) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaServingOrActiveSetUarfcnScramblingCode))
            {
                int activeSetLength = sanIndex - latestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count;
                if (activeSetLength >= 0 && latestWcdmaNeighborCpichEcNo.Value.Count > activeSetLength)
                {
                    detectedNeighborEcNo = latestWcdmaNeighborCpichEcNo.Value[activeSetLength].IsValid ? latestWcdmaNeighborCpichEcNo.Value[activeSetLength].ToDouble(NORRIRA.DataModel.Unit.dB) : (double?)null;
                    // When nothing was seen earlier in the list, the detected cell is flagged
                    // outright; otherwise it must pass SetFoundPrio and not already be recorded
                    // with the same best active-set cell.
                    if (monitoredNeighborFound || activeSetFound || servingCellFound)
                    {
                        if (SetFoundPrio() && !CheckIfItemExists(currentWcdmaUarfcnScramblingCode))
                        {
                            setEvent = true;
                            missingUarfcnScramblingCode = currentWcdmaUarfcnScramblingCode;
                        }
                    }
                    else
                    {
                        setEvent = true;
                        missingUarfcnScramblingCode = currentWcdmaUarfcnScramblingCode;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the cell is already recorded in this check with an equal best
        /// active-set cell; when the map is empty or lacks the cell, it adds the pair and returns
        /// false, so the first call for a cell both registers it and allows the event.
        /// </summary>
        private bool CheckIfItemExists(WcdmaUarfcnScramblingCode currentWcdmaUarfcnScramblingCode)
        {
            if (addedEventUarfcnScList.Count == 0)
            {
                addedEventUarfcnScList.Add(currentWcdmaUarfcnScramblingCode, latestBestWcdmaUarfcnScramblingCode);
                return false;
            }
            if (addedEventUarfcnScList.ContainsKey(currentWcdmaUarfcnScramblingCode) && addedEventUarfcnScList[currentWcdmaUarfcnScramblingCode].Equals(latestBestWcdmaUarfcnScramblingCode))
                return true;
            addedEventUarfcnScList.Add(currentWcdmaUarfcnScramblingCode, latestBestWcdmaUarfcnScramblingCode);
            return false;
        }

        /// <summary>
        /// Entries from the serving or active set element are copied as they are, while each
        /// neighbor is rebuilt as a new WcdmaUarfcnScramblingCode from its UARFCN and scrambling
        /// code, dropping the neighbor type. A null cache contributes no entries.
        /// </summary>
        private void CreateSanUarfcnScramblingCodeList()
        {
            addedEventUarfcnScList.Clear();
            sanUarfcnScramblingCodeList.Clear();

            if (latestWcdmaServingOrActiveSetUarfcnScramblingCode != null)
            {
                foreach (WcdmaUarfcnScramblingCode item in latestWcdmaServingOrActiveSetUarfcnScramblingCode.Value)
                    sanUarfcnScramblingCodeList.Add(item);
            }
            if (latestWcdmaNeighborUarfcnScramblingCode != null)
            {
                foreach (WcdmaNeighbor neighbor in latestWcdmaNeighborUarfcnScramblingCode.Value)
                {
                    var wcdmaUarfcnScramblingCode = new WcdmaUarfcnScramblingCode(neighbor.UarfcnScramblingCode.Uarfcn, neighbor.UarfcnScramblingCode.ScramblingCode);
                    sanUarfcnScramblingCodeList.Add(wcdmaUarfcnScramblingCode);
                }
            }
        }

        /// <summary>
        /// Returns true only when the detected neighbor Ec/No is above -12 dB and the best
        /// active-set Ec/No is at least -18 dB; the two branches cover the -18 to -12 band and
        /// values above -12. Example: neighbor -10 with best -15 gives true, with best -8 gives
        /// true, and with best -20 gives false; neighbor -13 gives false. Either value being null
        /// gives false.
        /// </summary>
        private bool SetFoundPrio()
        {
            bool foundPosBestSet = false;
            bool foundNegBestSet = false;

            if (detectedNeighborEcNo != null)
            {
                if (bestActiveSetEcno != null)
                {
                    if (detectedNeighborEcNo.Value > -12) //dB
                    {
                        if (bestActiveSetEcno.Value >= -18 && bestActiveSetEcno.Value <= -12) //dB
                        {
                            foundPosBestSet = true;
                        }
                        else if (bestActiveSetEcno.Value > -12) //dB
                        {
                            foundNegBestSet = true;
                        }
                    }
                }
            }
            if (!foundPosBestSet)
                return foundNegBestSet;

            return true;
        }

        /// <summary>
        /// Checks run in order, and the first match wins. ActiveSet needs the scrambling code in
        /// the active set code list and the UARFCN in the active set UARFCN list, tested separately
        /// rather than as a pair. If the neighbor element is not in context, any other entry counts
        /// as ServingCell. Otherwise, a match against a neighbor built with the same code and
        /// Monitored type gives MonitoredOtherCell, a match with Detected type gives
        /// MonitoredServingCell, and no match leaves Unknown.
        /// </summary>
        private UarfcnScramblingCodeType FindUarfcnScramblingCodeType(WcdmaUarfcnScramblingCode wcdmaUarfcnScramblingCode)
        {
            UarfcnScramblingCodeType uarfcnScramblingCodeType = UarfcnScramblingCodeType.Unknown;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaActiveSetScramblingCode) && latestWcdmaActiveSetScramblingCode.Value.Contains(wcdmaUarfcnScramblingCode.ScramblingCode)
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaActiveSetUarfcnDownlink) && latestWcdmaActiveSetUarfcnDownlink.Value.Contains(wcdmaUarfcnScramblingCode.Uarfcn))
            {
                uarfcnScramblingCodeType = UarfcnScramblingCodeType.ActiveSet;
            }
            else if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaNeighborUarfcnScramblingCode))
                uarfcnScramblingCodeType = UarfcnScramblingCodeType.ServingCell;
            else if (latestWcdmaNeighborUarfcnScramblingCode.Value.Contains(new WcdmaNeighbor(wcdmaUarfcnScramblingCode, UtranNeighborTypeValue.Monitored)))
                uarfcnScramblingCodeType = UarfcnScramblingCodeType.MonitoredOtherCell;
            else if (latestWcdmaNeighborUarfcnScramblingCode.Value.Contains(new WcdmaNeighbor(wcdmaUarfcnScramblingCode, UtranNeighborTypeValue.Detected)))
                uarfcnScramblingCodeType = UarfcnScramblingCodeType.MonitoredServingCell;

            return uarfcnScramblingCodeType;
        }
    }
}
