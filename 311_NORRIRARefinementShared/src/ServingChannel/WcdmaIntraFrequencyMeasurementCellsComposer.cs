/*
 * Keeps a list of WCDMA intra-frequency neighbour cells as slots indexed by cell ID, where each
 * slot holds a primary scrambling code, and publishes them as one comma-separated string.
 * Measurement Control messages edit the slots in place, applying removals before additions for the
 * R3, R4 and R6 measurement forms. After a new serving scrambling code or UARFCN arrives, the next
 * final compose may replace the slots with a stored cell list that matches the serving pair.
 * Disconnects, a valid non-WCDMA radio technology, idle RRC state and RRC connection releases
 * empty the slots and mark the output out of context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.Utility.Wcdma;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared.ServingChannel
{
    /// <summary>
    /// The attributes register the composer under the refinement channel producer and declare the
    /// inputs it depends on; OnActivate decides which of them actually get handlers.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementChannel)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.MeasurementControl)]
    [ComposerDependency(MessageIdentity.TdScdmaMeasurementControl)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.RrcConnectionReleaseCcch)]
    [ComposerDependency(InformationElementIdentity.UtranServingCellUarfcn)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellScramblingCode)]
    [ComposerDependency(InformationElementIdentity.InternalWcdmaIntraFrequencyCells)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public sealed class WcdmaIntraFrequencyMeasurementCellsComposer : global::NORRIRA.InformationElement.WcdmaIntraFrequencyMeasurementCellsComposer
    {
        /// <summary>
        /// Sentinel for a slot whose cell was removed or never filled; CellStr skips it, and
        /// additions without a cell ID reuse the first such slot.
        /// </summary>
        private const int VacantSc = 65535;

        /// <summary>
        /// Stays null while the latest internal cell list is missing or invalid, so the final
        /// compose skips its lookup.
        /// </summary>
        private ReadOnlyCollection<WcdmaIntraFrequencyCells> latestWcdmaIntraFrequencyCells;

        /// <summary>
        /// Holds index = SetID and value = ScNumber
        /// </summary>
        private List<int> measInfoIntraSc;

        /// <summary>
        /// Stored whether valid or not; OnFinalCompose2 checks IsNotNullAndInContext before using
        /// it.
        /// </summary>
        private WcdmaServingCellScramblingCode latestServingSc;

        /// <summary>
        /// Stored unchecked like latestServingSc, and paired with it for the lookup key.
        /// </summary>
        private UtranServingCellUarfcn latestServingUarfcn;

        /// <summary>
        /// Set by either serving-cell handler and reset at the end of every final compose, so a
        /// reseed is attempted at most once per batch of serving-cell updates.
        /// </summary>
        private bool updateOnFinalCompose;

        /// <summary>
        /// Each branch filters on the input's identity and sends the matching element or message to
        /// its handler; inputs that match no branch are not handled.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<MeasurementControl>(msg => msg.IsMessage(MessageIdentity.MeasurementControl), OnMeasurementControl),
                    ComposerTaskBuilder.Receive<RrcConnectionRelease>(msg => msg.IsMessage(MessageIdentity.RrcConnectionRelease), OnRrcConnectionRelease),
                    ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>(msg => msg.IsMessage(MessageIdentity.RrcConnectionReleaseCcch), OnRrcConnectionReleaseCcch),
                    ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),
                    ComposerTaskBuilder.Receive<WcdmaServingCellScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellScramblingCode), OnWcdmaServingCellScramblingCode),
                    ComposerTaskBuilder.Receive<UtranServingCellUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.UtranServingCellUarfcn), OnUtranServingCellUarfcn),
                    ComposerTaskBuilder.Receive<InternalWcdmaIntraFrequencyCells>(ie => ie.IsInformationElement(InformationElementIdentity.InternalWcdmaIntraFrequencyCells), OnInternalWcdmaIntraFrequencyCells)
                )
                ;
        }

        /// <summary>
        /// Reseeds the slots only when both serving values are in context and a stored entry has an
        /// equal UARFCN and scrambling code pair. For example, serving UARFCN 10700 with SC 123
        /// selects the entry keyed (10700, 123). If that entry's cell list is empty, or no entry
        /// matches, the slots built from Measurement Control stay as they are.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (updateOnFinalCompose)
            {
                if (latestServingSc.IsNotNullAndInContext() && latestServingUarfcn.IsNotNullAndInContext())
                {
                    WcdmaUarfcnScramblingCode uarfcnSc = new WcdmaUarfcnScramblingCode(latestServingUarfcn.Value, latestServingSc.Value);
                    if (latestWcdmaIntraFrequencyCells != null)
                    {
                        WcdmaIntraFrequencyCells wcdmaIfcell = latestWcdmaIntraFrequencyCells.FirstOrDefault(x => x.UarfcnScramblingCode.Equals(uarfcnSc));
                        if (wcdmaIfcell != null)
                        {
                            if (wcdmaIfcell.IntraFrequencyCells.Count > 0)
                            {
                                // The new list is a copy, so later slot edits leave the stored
                                // entry untouched; it replaces every slot, vacant ones included.
                                measInfoIntraSc = new List<int>(wcdmaIfcell.IntraFrequencyCells);
                                CreateIfChanged(producerInput.UtcTime, CellStr);
                            }
                        }
                    }
                }
            }
            // Placed outside the checks so the flag is cleared even when a serving value is
            // missing or no entry matches.
            updateOnFinalCompose = false;
        }

        /// <summary>
        /// Gives a fresh instance whose constructor starts it with an empty slot list.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaIntraFrequencyMeasurementCellsComposer();
        }

        /// <summary>
        /// Any disconnect drops all slots, whatever its content.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearCellInfo(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null or invalid values are ignored, as is WCDMA itself; only a valid other
            // technology clears.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
            {
                ClearCellInfo(ie.UtcTime);
            }
        }

        private void OnRrcState(RrcState ie)
        {
            // Only a valid Idle value clears; other RRC states keep the slots.
            if (ie.IsNotNullAndIsValid() && ie.Value == RrcStateValue.Idle)
            {
                ClearCellInfo(ie.UtcTime);
            }
        }

        /// <summary>
        /// Both release variants clear unconditionally, since a released connection ends the
        /// measured neighbour set.
        /// </summary>
        private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
            ClearCellInfo(msg.UtcTime);
        }

        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            ClearCellInfo(msg.UtcTime);
        }

        private void OnWcdmaServingCellScramblingCode(WcdmaServingCellScramblingCode ie)
        {
            latestServingSc = ie;
            updateOnFinalCompose = true;
        }

        private void OnUtranServingCellUarfcn(UtranServingCellUarfcn ie)
        {
            latestServingUarfcn = ie;
            updateOnFinalCompose = true;
        }

        private void OnInternalWcdmaIntraFrequencyCells(InternalWcdmaIntraFrequencyCells ie)
        {
            // An invalid input clears the reference rather than keeping an older list.
            latestWcdmaIntraFrequencyCells = ie.IsNotNullAndIsValid() ? ie.Value : null;
        }

        /// <summary>
        /// Reads the R3 measurement types; the two out values from the extractor are not used here.
        /// </summary>
        private void MeasurementControlR3(NORRIRA.Decoder.Messages.L3.MeasurementControl msg)
        {
            bool NOT_USED;
            byte? NOT_USED2;

            foreach (var measurement in NORRIRA.Decoder.Messages.L3.ExtendsMeasurementControl.GetR3Measurements(msg, out NOT_USED, out NOT_USED2))
            {
                // Messages without an intra-frequency measurement or cell info list leave the
                // slots unchanged.
                if (measurement.OptionalintraFrequencyMeasurement != null)
                {
                    NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement intraFrequencyMeasurement = measurement.OptionalintraFrequencyMeasurement;
                    if (intraFrequencyMeasurement.OptionalintraFreqCellInfoList != null)
                    {
                        NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoList intraFreqCellInfoList = intraFrequencyMeasurement.OptionalintraFreqCellInfoList;
                        // Removals are applied first so that a cell ID freed and reassigned in the
                        // same message ends with the new code.
                        if (intraFreqCellInfoList.OptionalremovedIntraFreqCellList != null)
                        {
                            RemoveIntraFreqCells(intraFreqCellInfoList.OptionalremovedIntraFreqCellList);
                        }
                        if (intraFreqCellInfoList.OptionalnewIntraFreqCellList != null && intraFreqCellInfoList.OptionalnewIntraFreqCellList._sequence_1 != null)
                        {
                            ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell> IeNewIntraFreqCellList = intraFreqCellInfoList.OptionalnewIntraFreqCellList._sequence_1;
                            foreach (var ie in IeNewIntraFreqCellList)
                            {
                                // Only cells with FDD primary CPICH info are stored; others are
                                // skipped without using up a slot.
                                if (ie.cellInfo.Optionalfdd != null && ie.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info != null)
                                {
                                    int sc = ie.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode;
                                    if (ie.OptionalintraFreqCellID != null)
                                    {
                                        byte intraFreqCellID = ie.OptionalintraFreqCellID.IntraFreqCellID;
                                        // Grows the list with vacant slots up to the given ID:
                                        // with 3 slots and ID 5, 5 - 3 + 1 = 3 vacant slots are
                                        // added, giving 6, and index 5 is then set.
                                        if (intraFreqCellID >= measInfoIntraSc.Count)
                                            measInfoIntraSc.AddRange(Enumerable.Repeat(VacantSc, intraFreqCellID - measInfoIntraSc.Count + 1));
                                        measInfoIntraSc[intraFreqCellID] = sc;
                                    }
                                    else
                                    {
                                        // newIntraFreqCell without intraFreqCellID
                                        if (measInfoIntraSc.IndexOf(VacantSc) != -1)
                                            measInfoIntraSc[measInfoIntraSc.IndexOf(VacantSc)] = sc;
                                        else
                                            measInfoIntraSc.Add(sc);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// R4 measurements share the add/remove handling in AddRemoveIntraFrequencyCellR4.
        /// </summary>
        private void MeasurementControlR4(NORRIRA.Decoder.Messages.L3.MeasurementControl msg)
        {
            bool NOT_USED;
            byte? NOT_USED2;

            foreach (NORRIRA.Decoder.Messages.L3.IeMeasurementType_r4 measurement in NORRIRA.Decoder.Messages.L3.ExtendsMeasurementControl.GetR4Measurements(msg, out NOT_USED, out NOT_USED2))
            {
                if (measurement.OptionalintraFrequencyMeasurement != null)
                {
                    NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement_r4 intraFrequencyMeasurement = measurement.OptionalintraFrequencyMeasurement;
                    if (intraFrequencyMeasurement.OptionalintraFreqCellInfoList != null)
                    {
                        AddRemoveIntraFrequencyCellR4(intraFrequencyMeasurement.OptionalintraFreqCellInfoList);
                    }
                }
            }
        }

        /// <summary>
        /// R6 reuses the R4 helper because its cell info list is the same R4 type.
        /// </summary>
        private void MeasurementControlR6(NORRIRA.Decoder.Messages.L3.MeasurementControl msg)
        {
            bool NOT_USED;
            byte? NOT_USED2;

            foreach (NORRIRA.Decoder.Messages.L3.IeMeasurementType_r6 measurement in NORRIRA.Decoder.Messages.L3.ExtendsMeasurementControl.GetR6Measurements(msg, out NOT_USED, out NOT_USED2))
            {
                if (measurement.OptionalintraFrequencyMeasurement != null)
                {
                    NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement_r6 intraFrequencyMeasurement = measurement.OptionalintraFrequencyMeasurement;
                    if (intraFrequencyMeasurement.OptionalintraFreqCellInfoList != null)
                    {
                        AddRemoveIntraFrequencyCellR4(intraFrequencyMeasurement.OptionalintraFreqCellInfoList);
                    }
                }
            }
        }

        /// <summary>
        /// Applies removals, then additions, with the same slot rules as the R3 loop: an explicit
        /// cell ID overwrites its slot, growing the list if needed; without an ID, the first vacant
        /// slot is filled, or the code is appended. For example, [12, 65535, 40] plus an ID-less
        /// code 77 becomes [12, 77, 40].
        /// </summary>
        private void AddRemoveIntraFrequencyCellR4(NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoList_r4 infoList)
        {
            if (infoList.OptionalremovedIntraFreqCellList != null)
            {
                RemoveIntraFreqCells(infoList.OptionalremovedIntraFreqCellList);
            }
            if (infoList.OptionalnewIntraFreqCellList != null && infoList.OptionalnewIntraFreqCellList._sequence_1 != null)
            {
                ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_r4> IeNewIntraFreqCellList = infoList.OptionalnewIntraFreqCellList._sequence_1;
                foreach (var ie in IeNewIntraFreqCellList)
                {
                    if (ie.cellInfo.Optionalfdd != null && ie.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info != null)
                    {
                        int sc = ie.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode;
                        if (ie.OptionalintraFreqCellID != null)
                        {
                            byte intraFreqCellID = ie.OptionalintraFreqCellID.IntraFreqCellID;
                            if (intraFreqCellID >= measInfoIntraSc.Count)
                                measInfoIntraSc.AddRange(Enumerable.Repeat(VacantSc, intraFreqCellID - measInfoIntraSc.Count + 1));
                            measInfoIntraSc[intraFreqCellID] = sc;
                        }
                        else
                        {
                            // newIntraFreqCell without intraFreqCellID
                            if (measInfoIntraSc.IndexOf(VacantSc) != -1)
                                measInfoIntraSc[measInfoIntraSc.IndexOf(VacantSc)] = sc;
                            else
                                measInfoIntraSc.Add(sc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Undecodable messages are dropped without touching the slots. All three extractors run in
        /// sequence on the same message and edit the same list, and the string is rebuilt once
        /// afterwards.
        /// </summary>
        private void OnMeasurementControl(NORRIRA.Decoder.Messages.L3.MeasurementControl msg)
        {
            if (msg.TryDecodeMessage())
            {
                MeasurementControlR3(msg);
                MeasurementControlR4(msg);
                MeasurementControlR6(msg);
                CreateIfChanged(msg.UtcTime, CellStr);
            }
        }

        /// <summary>
        /// Handle removedIntraFreqCellList
        /// </summary>
        private void RemoveIntraFreqCells(NORRIRA.Decoder.Messages.L3.IeRemovedIntraFreqCellList removeList)
        {
            // Remove-all empties the list, resetting the count to zero, while remove-some only
            // marks slots vacant so the other indices keep their positions; IDs at or past the
            // current count are ignored.
            if (removeList != null)
            {
                if (removeList.OptionalremoveAllIntraFreqCells != null)
                {
                    measInfoIntraSc.Clear();
                }
                else if (removeList.OptionalremoveSomeIntraFreqCells != null)
                {
                    foreach (NORRIRA.Decoder.Messages.L3.IeIntraFreqCellID intraFreqCellID in removeList.OptionalremoveSomeIntraFreqCells._sequence_1)
                    {
                        int index = intraFreqCellID.IntraFreqCellID;
                        if (index < measInfoIntraSc.Count)
                            measInfoIntraSc[index] = VacantSc;
                    }
                }
            }
        }

        /// <summary>
        /// Clears slots before marking out of context, so the next Measurement Control starts from
        /// an empty list.
        /// </summary>
        private void ClearCellInfo(UtcTime utcTime)
        {
            measInfoIntraSc.Clear();
            CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Joins the non-vacant codes in index order, so [12, 65535, 40] gives "12, 40"; an empty
        /// or all-vacant list gives an empty string.
        /// </summary>
        private string CellStr
        {
            get {
                String str = String.Empty;
                bool first = true;
                foreach (int sc in measInfoIntraSc)
                {
                    int ec = sc;
                    if (ec != VacantSc)
                    {
                        if (first)
                        {
                            str += ec;
                            first = false;
                        }
                        else
                            str += ", " + ec;
                    }
                }

                return str;
        	}
        }

        /// <summary>
        /// Initialises the slot list; the handlers and CellStr use it without null checks.
        /// </summary>
        public WcdmaIntraFrequencyMeasurementCellsComposer()
        {
            measInfoIntraSc = new List<int>(); // index = SetID, value = ScNumber
        }
    }
}
