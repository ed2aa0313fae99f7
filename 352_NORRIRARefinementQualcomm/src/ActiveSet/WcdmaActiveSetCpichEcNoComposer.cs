/*
 * Builds the per-cell Ec/No list for the WCDMA active set from several Qualcomm search log
 * messages and emits it during final compose while the RRC state is Idle. Each message handler
 * decodes its message and keeps only the tasks classified as active set. It keys their energy by
 * UARFCN and scrambling code, moves the old latestValues to previousValues, stores the new
 * dictionary as latestValues and sets UpdateOnFinalCompose. OnFinalCompose2 then emits one value
 * per entry of the latest serving/active set list, in that list's order. For PN and list search
 * producers, a value that jumps by more than 5 dB can be replaced once by its previous value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    /// <summary>
    /// Qualcomm-specific composer that extends the shared active set Ec/No composer with handlers
    /// for PN search, list search and compressed mode messages; the dependency attributes list
    /// every message identity that its receive filters accept.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QcPnSearchLog)]
    [ComposerDependency(MessageIdentity.WcdmaCmState)]
    [ComposerDependency(MessageIdentity.QcNewListSearchV1_3BpDiagVer19_30)]
    [ComposerDependency(MessageIdentity.QualcommPnPacket)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerDependency(MessageIdentity.MobileWcdmaLogrecord16760)]
    [ComposerDependency(MessageIdentity.QcListSearchV6Or7)]
    [ComposerDependency(MessageIdentity.QcListSearch)]
    [ComposerDependency(MessageIdentity.QcListSearchV3)]
    [ComposerDependency(MessageIdentity.QcListSearchV2C)]
    public class WcdmaActiveSetCpichEcNoComposer : Refinement.Shared.WcdmaActiveSetCpichEcNoComposer
    {
        /// <summary>
        /// Values from the most recent handler call that found at least one active set task; the
        /// handler replaces the whole dictionary, so cells from older messages are not carried
        /// over.
        /// </summary>
        private Dictionary<WcdmaUarfcnScramblingCode, EcNo> latestValues;
        /// <summary>
        /// The dictionary that latestValues held before the last replacement; FindValidMeasurement
        /// compares against it to detect jumps.
        /// </summary>
        private Dictionary<WcdmaUarfcnScramblingCode, EcNo> previousValues;

        /// <summary>
        /// Set when FindValidMeasurement returns a previous value instead of the reported one;
        /// while it is set, previous values are ignored, so the next reported value is accepted
        /// unchanged.
        /// </summary>
        private bool skippedMessageWithTooLargeDiff;

        protected override IComposerTask OnActivate()
        {
            // The base task stays in the choice so that shared messages are still handled; each
            // Receive filters on the message identity before it calls its handler.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommNewListSearchExtended>(msg => msg.IsMessage(MessageIdentity.MobileWcdmaLogrecord16760), OnQualcommNewListSearchExtended),
                ComposerTaskBuilder.Receive<QualcommWcdmaCompressedModeInterFrequencyListSearch>(msg => msg.IsMessage(MessageIdentity.WcdmaCmState), OnQualcommWcdmaCompressedModeInterFrequencyListSearch),
                ComposerTaskBuilder.Receive<QualcommPnPacket>(msg => msg.IsMessage(MessageIdentity.QualcommPnPacket), OnQualcommPnPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaPnSearchLogPacketEdition2>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2), OnQualcommWcdmaPnSearchLogPacketEdition2),
                ComposerTaskBuilder.Receive<DecodedMessage>(IsListSearchMessage, OnListSearchMessage));
        }

        /// <summary>
        /// Emits the stored values at most once per update, and only in Idle: it walks the current
        /// active set list, takes each cell's latest Ec/No or an invalid value, and optionally
        /// smooths large jumps.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Runs the base composition first, so the base class can refresh its state before
            // these values are read.
            base.OnFinalCompose2(producerInput);

            // Needs fresh values from a handler and a valid Idle RRC state; the flag is cleared at
            // once, so the same values are not emitted again on later calls.
            if (UpdateOnFinalCompose && LatestRrcState.IsNotNullAndIsValid() && LatestRrcState.Value == RrcStateValue.Idle)
            {
                UpdateOnFinalCompose = false;

                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    List<EcNo> ecNos = new List<EcNo>();
                    // Captured before the loop because FindValidMeasurement may set the flag
                    // inside it. Only a flag left by an earlier round is cleared below. Trace:
                    // round one substitutes a value and sets the flag; round two skips the
                    // comparison and accepts its value, then clears the flag.
                    bool usedLatestValues = skippedMessageWithTooLargeDiff;
                    foreach (var uarfcnScramblingCode in LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value)
                    {
                        if (latestValues.ContainsKey(uarfcnScramblingCode))
                        {
                            // Jump smoothing applies only when the producer input is a PN packet,
                            // a PN search log edition 2 or a list search message; other producers
                            // get the stored value as is.
                            ecNos.Add(
                                IsMessageThatNeedsValidation(producerInput)
                                    ? FindValidMeasurement(uarfcnScramblingCode, latestValues[uarfcnScramblingCode])
                                    : latestValues[uarfcnScramblingCode]);
                        }
                        else
                        {
                            // An invalid placeholder keeps the list aligned one to one with the
                            // active set entries.
                            ecNos.Add(EcNo.InvalidValue);
                        }
                    }

                    // The count equals the number of active set entries, so an empty active set
                    // list ends up out of context instead of emitting an empty list.
                    if (ecNos.Count > 0)
                    {
                        if (usedLatestValues)
                        {
                            skippedMessageWithTooLargeDiff = false;
                        }

                        Create(producerInput.UtcTime, ecNos);
                    }
                    else
                    {
                        CreateOutOfContext(producerInput.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance with no stored values or flags.
            return new WcdmaActiveSetCpichEcNoComposer();
        }

        /// <summary>
        /// Handles log record 16760; a message that fails decoding or validation leaves all stored
        /// state unchanged.
        /// </summary>
        private void OnQualcommNewListSearchExtended(QualcommNewListSearchExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    // A failed check against the RRC state drops the whole message.
                    if (!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ValidateNewListSearch(msg.AllTask, LatestRrcState))
                    {
                        return;
                    }
                    else
                    {
                        // Every active set task in this message is keyed with the UARFCN of the
                        // first entry of the active set list; with an empty list nothing is
                        // stored.
                        Uarfcn uarfcn = null;
                        if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count != 0)
                        {
                            uarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Uarfcn;
                        }

                        bool newValueFound = false;
                        if (uarfcn != null)
                        {
                            var uarfcnAndScramblingCodeEnergy = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();

                            for (int index = 0; index < msg.AllTask.TaskArray.Count; index++)
                            {
                                // Unlike the list search handler, zero cell types are never
                                // ignored here (false is passed).
                                if (NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(msg.AllTask.TaskArray[index].ScWithCellSet, LatestRrcState, false) != UtranCellType.ActiveSet)
                                {
                                    continue;
                                }

                                var scramblingCode = new ScramblingCode((short)msg.AllTask.TaskArray[index].ScWithCellSet.scramblingCode, true);
                                var uarfcnAndScramblingCode = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);

                                // Set for any active set task, even one whose energy is invalid,
                                // so a message with only invalid energies still replaces
                                // latestValues.
                                newValueFound = true;
                                // FinishedTaskArray is read at the same index as TaskArray.
                                // Negative filtered energy is in hundredths of a dB, e.g. -1250
                                // gives -12.5 dB; zero or positive values become invalid.
                                if (msg.AllTask.FinishedTaskArray[index].FiltEnr < 0)
                                {
                                    uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] =
                                        new EcNo(msg.AllTask.FinishedTaskArray[index].FiltEnr / 100d, Unit.Decibel);
                                }
                                else
                                {
                                    uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] = EcNo.InvalidValue;
                                }
                            }

                            if (newValueFound)
                            {
                                // Rotating the dictionaries keeps the prior values for
                                // FindValidMeasurement; the flag makes the next final compose
                                // emit.
                                this.previousValues = this.latestValues;
                                this.latestValues = uarfcnAndScramblingCodeEnergy;
                                this.UpdateOnFinalCompose = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the compressed mode inter-frequency list search. Here Ec/No is derived from RSCP
        /// and carrier RSSI instead of being read directly.
        /// </summary>
        private void OnQualcommWcdmaCompressedModeInterFrequencyListSearch(QualcommWcdmaCompressedModeInterFrequencyListSearch msg)
        {
            if (msg.TryDecodeMessage() && LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                if (msg.AllTask.TaskArray.Count > 0)
                {
                    var uarfcnAndScramblingCodeEnergy = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();
                    bool newValueFound = false;
                    foreach (var task in msg.AllTask.TaskArray)
                    {
                        // Only tasks whose cell set equals the active set value are used; other
                        // tasks are skipped without marking a new value.
                        if (task.CellSet == (int)CellSet.ActiveSet)
                        {
                            // Values are taken only when the RRC state is Idle or not valid.
                            if (LatestRrcState.Value == RrcStateValue.Idle || !LatestRrcState.IsValid())
                            {
                                // The UARFCN comes from the message's carrier channel number, not
                                // from the active set list as in the other handlers.
                                var uarfcn = new Uarfcn((short)msg.CarrierChanNum);
                                var scramblingCode = new ScramblingCode((short)task.ScCodeIdx, true);
                                var uarfcnAndScramblingCode = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);

                                // The task computes RSCP using the carrier RSSI in dBm.
                                var rscp = task.GetRscp(new ReceivedSignalStrength(msg.CarrierRssi, Unit.Dbm));

                                newValueFound = true;
                                if (rscp != null && rscp.IsValid)
                                {
                                    var scRscp = rscp.ToDouble(Unit.Dbm);
                                    if (scRscp != null)
                                    {
                                        // Ec/No is RSCP minus RSSI, e.g. RSCP -95 dBm with RSSI
                                        // -80 dBm gives -15 dB.
                                        uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] =
                                            new EcNo(scRscp.Value - msg.CarrierRssi, Unit.Decibel);
                                    }
                                    else
                                    {
                                        uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] = EcNo.InvalidValue;
                                    }
                                }
                                else
                                {
                                    uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] = EcNo.InvalidValue;
                                }
                            }
                        }
                    }

                    if (newValueFound)
                    {
                        this.previousValues = this.latestValues;
                        this.latestValues = uarfcnAndScramblingCodeEnergy;
                        this.UpdateOnFinalCompose = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Qualcomm PN packet; decoding, active set context and message validation must
        /// all pass before anything is read.
        /// </summary>
        private void OnQualcommPnPacket(QualcommPnPacket msg)
        {
            if (msg.TryDecodeMessage() &&
                LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext() &&
                msg.Validate())
            {
                Uarfcn uarfcn = null;
                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count != 0)
                {
                    uarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Uarfcn;
                }

                // The result is passed to GetPnCellType as the flag that ignores an invalid
                // carrier identifier.
                bool ignoreInvalidCarrierIdentifier = msg.AllTask.TaskArrays.CheckZeroTypes(LatestRrcState);

                if (uarfcn != null)
                {
                    var uarfcnAndScramblingCodeEnergy = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();

                    bool newValueFound = false;
                    for (int index = 0; index < msg.AllTask.TaskArrays.TaskArray.Count; index++)
                    {
                        var setType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(msg.AllTask.TaskArrays.ITaskArray[index].SetType, LatestRrcState, ignoreInvalidCarrierIdentifier);
                        if (setType == UtranCellType.ActiveSet)
                        {
                            // Strongest filtered energy in hundredths of a dB, e.g. -830 gives
                            // -8.3 dB; zero is treated as no measurement and stored as invalid.
                            int energy = msg.AllTask.TaskArrays.TaskArray[index].GetStrongestFilterEnergy_dBx100();

                            // The scrambling code is read from ITaskArray at the same index as the
                            // energy from TaskArray, so the two arrays are treated as parallel.
                            var uarfcnAndScramblingCode = new WcdmaUarfcnScramblingCode(uarfcn, new ScramblingCode((short)msg.AllTask.TaskArrays.ITaskArray[index].SCR_CODE, true));

                            newValueFound = true;
                            if (energy != 0)
                            {
                                uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] =
                                    new EcNo(energy / 100d, Unit.Decibel);
                            }
                            else
                            {
                                uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] = EcNo.InvalidValue;
                            }
                        }
                    }

                    if (newValueFound)
                    {
                        this.previousValues = this.latestValues;
                        this.latestValues = uarfcnAndScramblingCodeEnergy;
                        this.UpdateOnFinalCompose = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles PN search log edition 2. Unlike the other handlers, the UARFCN is resolved per
        /// task from its carrier index, so cells on several carriers can be keyed separately.
        /// </summary>
        private void OnQualcommWcdmaPnSearchLogPacketEdition2(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            if (msg.TryDecodeMessage() && LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext() && msg.Validate())
            {
                // Input and result task lists are read at the same index below, so they are
                // treated as parallel.
                bool mustIgnoreIsZeroValues = msg.tasks.SRCHLOG_INPUT_TASK_INFO.CheckZeroTypes(msg.tasks.SRCHLOG_TASK_INFO, LatestRrcState);

                {
                    var uarfcnAndScramblingCodeEnergy = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();

                    bool newValueFound = false;
                    for (int index = 0; index < msg.tasks.SRCHLOG_INPUT_TASK_INFO.Count; index++)
                    {
                        IeSpecifiedInputTask inputTask = msg.tasks.SRCHLOG_INPUT_TASK_INFO[index];
                        IeSpecifiedResultTask resultTask = msg.tasks.SRCHLOG_TASK_INFO[index];

                        // A task whose carrier index matches no active set entry is skipped.
                        byte carrierIndex = ExtractUarfcnIndex(inputTask);
                        Uarfcn reportedUarfcn = GetReportedUarfcn(carrierIndex);
                        if (reportedUarfcn == null)
                        {
                            continue;
                        }

                        UtranCellType type = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(inputTask.SetType, LatestRrcState, mustIgnoreIsZeroValues);
                        if (type != UtranCellType.ActiveSet)
                        {
                            continue;
                        }

                        // The key also carries the carrier index, matching the UarfcnIndex used to
                        // resolve the UARFCN.
                        var uarfcnAndScramblingCode = new WcdmaUarfcnScramblingCode(reportedUarfcn, carrierIndex, new ScramblingCode((short)inputTask.SCR_CODE, true));
                        int filterEnergy_dBx100 = resultTask.GetPnFilterEnergy();
                        // The instantaneous energy fallback is used only on carrier index 1 and
                        // only when the filtered energy is zero.
                        if (filterEnergy_dBx100 == 0 && carrierIndex == 1)
                        {
                            int? instantaneousEnergy_dBx100 = TryExtractInstantaneousEnergy(resultTask);
                            if (instantaneousEnergy_dBx100 != null)
                            {
                                filterEnergy_dBx100 = (int) instantaneousEnergy_dBx100;
                            }
                        }

                        newValueFound = true;
                        // After the fallback, a value still at zero is stored as invalid;
                        // otherwise hundredths of a dB become dB.
                        if (filterEnergy_dBx100 != 0)
                        {
                            uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] = new EcNo(filterEnergy_dBx100 / 100d, Unit.Decibel);
                        }
                        else
                        {
                            uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] = EcNo.InvalidValue;
                        }
                    }

                    if (newValueFound)
                    {
                        this.previousValues = this.latestValues;
                        this.latestValues = uarfcnAndScramblingCodeEnergy;
                        this.UpdateOnFinalCompose = true;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the carrier index from OptionalLeq2 when present, otherwise from
        /// OptionalCarrier_info, and defaults to 0 when both are absent.
        /// </summary>
        private static byte ExtractUarfcnIndex(IeSpecifiedInputTask inputTask)
        {
            byte carrierIndex = 0;
            if (inputTask.OptionalLeq2 != null)
            {
                carrierIndex = inputTask.OptionalLeq2.Carrier_info;
            }
            else if (inputTask.OptionalCarrier_info != null)
            {
                carrierIndex = (byte)inputTask.OptionalCarrier_info;
            }

            return carrierIndex;
        }

        /// <summary>
        /// Reads the first instantaneous energy entry for each antenna. A missing second antenna or
        /// a missing value counts as 0, and 0 means no value.
        /// </summary>
        private static int? TryExtractInstantaneousEnergy(IeSpecifiedResultTask resultTask)
        {
            int? instantaneousEnergy_dBx100 = null;
            var firstAntennaEnergy = resultTask.instantaneousEnergiesFirstAntenna.InstantaneousEnergies[0].OptionalEng_dBx100 ?? 0;
            var secondAntennaEnergy = resultTask.OptionalSecondaryAntennaEng?.instantaneousEnergiesSecondAntenna.InstantaneousEnergies[0].OptionalEng_dBx100 ?? 0;
            // With both antennas present the higher value wins, e.g. -900 and -1100 give -900;
            // with both at zero the result is null.
            if (firstAntennaEnergy != 0 && secondAntennaEnergy != 0)
            {
                instantaneousEnergy_dBx100 = Math.Max(firstAntennaEnergy, secondAntennaEnergy);
            }
            else if (firstAntennaEnergy != 0)
            {
                instantaneousEnergy_dBx100 = firstAntennaEnergy;
            }
            else if (secondAntennaEnergy != 0)
            {
                instantaneousEnergy_dBx100 = secondAntennaEnergy;
            }

            return instantaneousEnergy_dBx100;
        }

        /// <summary>
        /// Matches the carrier index against the UarfcnIndex of the current active set entries.
        /// With no match it returns null.
        /// </summary>
        private Uarfcn GetReportedUarfcn(byte carrierIndex)
        {
            // FirstOrDefault returns the earliest matching entry, so duplicate indices resolve to
            // the first one in the list.
            var uarfcnScramblingCode = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.FirstOrDefault(
                item => item.UarfcnIndex == carrierIndex);
            return uarfcnScramblingCode != null ? uarfcnScramblingCode.Uarfcn : null;
        }

        /// <summary>
        /// Receive filter for the five list search identities handled by OnListSearchMessage, also
        /// used by IsMessageThatNeedsValidation.
        /// </summary>
        private static bool IsListSearchMessage(IIdentifiable item)
        {
            return item.IsMessage(MessageIdentity.QcNewListSearchV1_3BpDiagVer19_30) ||
                   item.IsMessage(MessageIdentity.QcListSearchV2C) ||
                   item.IsMessage(MessageIdentity.QcListSearchV3) ||
                   item.IsMessage(MessageIdentity.QcListSearch) ||
                   item.IsMessage(MessageIdentity.QcListSearchV6Or7);
        }

        private void OnListSearchMessage(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each identity is cast to the message class that carries its contents, then all
                // of them share one handler; the receive filter admits only these five identities.
                switch (msg.Identity)
                {
                    case MessageIdentity.QcNewListSearchV1_3BpDiagVer19_30:
                        OnQualcommListSearch(((QualcommListSearchVersion2)msg).contents);
                        break;
                    case MessageIdentity.QcListSearchV2C:
                        OnQualcommListSearch(((QualcommListSearchVersion2B)msg).contents);
                        break;
                    case MessageIdentity.QcListSearchV3:
                        OnQualcommListSearch(((QualcommListSearchVersion2C)msg).contents);
                        break;
                    case MessageIdentity.QcListSearch:
                        OnQualcommListSearch(((QualcommListSearchVersion3)msg).contents);
                        break;
                    case MessageIdentity.QcListSearchV6Or7:
                        OnQualcommListSearch(((QualcommListSearchVersion5)msg).contents);
                        break;
                }
            }
        }

        /// <summary>
        /// Shared handler for all list search versions; it keys every active set task with the
        /// UARFCN of the first active set entry.
        /// </summary>
        private void OnQualcommListSearch(IeQualcommListSearchContents contents)
        {
            // Task validation runs before the context check; a failure drops the message and
            // leaves state unchanged.
            if (contents.AllTask.Validate())
            {
                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    Uarfcn uarfcn = null;
                    if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count != 0)
                    {
                        uarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Uarfcn;
                    }

                    // When the result is true, zero cell types are ignored while classifying
                    // tasks.
                    bool mustIgnoreIsZeroValues = contents.AllTask.CheckZeroTypes(LatestRrcState);

                    bool newValueFound = false;
                    if (uarfcn != null)
                    {
                        var uarfcnAndScramblingCodeEnergy = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();

                        for (int index = 0; index < contents.AllTask.TaskArray.Count; index++)
                        {
                            if (NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(contents.AllTask.TaskArray[index].ScWithCellSet, LatestRrcState, mustIgnoreIsZeroValues) != UtranCellType.ActiveSet)
                            {
                                continue;
                            }

                            var scramblingCode = new ScramblingCode((short)contents.AllTask.TaskArray[index].ScWithCellSet.scramblingCode, true);
                            var uarfcnAndScramblingCode = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);

                            IeFinishedTaskEx finished = contents.AllTask.FinishedTaskArray[index];
                            // Filtered energy in hundredths of a dB taken from the finished task
                            // at the same index; zero is stored as invalid.
                            int filterEnergy = finished.GetFilterEnergy();
                            newValueFound = true;
                            if (filterEnergy != 0)
                            {
                                uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] = new EcNo(filterEnergy / 100d, Unit.Decibel);
                            }
                            else
                            {
                                uarfcnAndScramblingCodeEnergy[uarfcnAndScramblingCode] = EcNo.InvalidValue;
                            }
                        }

                        if (newValueFound)
                        {
                            this.previousValues = this.latestValues;
                            this.latestValues = uarfcnAndScramblingCodeEnergy;
                            this.UpdateOnFinalCompose = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the reported value unless it differs from the previous value of the same cell by
        /// more than 5 dB, in which case it returns the previous value and sets
        /// skippedMessageWithTooLargeDiff.
        /// </summary>
        private EcNo FindValidMeasurement(WcdmaUarfcnScramblingCode uarfcnScramblingCode, EcNo fromMessage)
        {
            // While the skip flag is set, the previous value is not used, so the value after a
            // substitution is always accepted.
            EcNo fromPrevious = previousValues.ContainsKey(uarfcnScramblingCode) && !skippedMessageWithTooLargeDiff
                                    ? previousValues[uarfcnScramblingCode]
                                    : null;

            // With no valid pair to compare, the reported value is returned unchanged, including
            // an invalid one.
            if (fromPrevious == null || !fromPrevious.IsValid || !fromMessage.IsValid)
            {
                return fromMessage;
            }

            double? currentValue = fromMessage.ToDouble(Unit.Decibel);
            double? lastValue = fromPrevious.ToDouble(Unit.Decibel);

            if (lastValue == null || currentValue == null)
            {
                return fromMessage;
            }

            double diff = Math.Abs(lastValue.Value - currentValue.Value);
            // Strictly more than 5 dB: previous -10 and current -16 give 6, so -10 is kept; -10
            // and -15 give exactly 5, so -15 is accepted.
            if (diff > 5)
            {
                skippedMessageWithTooLargeDiff = true;
                return fromPrevious;
            }

            return fromMessage;
        }

        /// <summary>
        /// True for producers whose values go through FindValidMeasurement: the PN packet, the PN
        /// search log edition 2 and the five list search identities.
        /// </summary>
        private static bool IsMessageThatNeedsValidation(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.QualcommPnPacket) ||
                   msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2) ||
                   IsListSearchMessage(msg);
        }
    }
}
