/*
 * Derives a serving-cell CPICH Ec/No value from Qualcomm search, measurement and active-set log
 * messages, adding message receivers next to the base composer task. Most handlers decode the
 * message, find the task or cell treated as serving (by cell set type, cell classification with
 * the RRC state, or a match with the latest serving UARFCN and scrambling code), scale energies
 * from hundredths of dB to dB and pass the result to CreateEcNoAndUpdateScUarfcn. The PN,
 * PN-search edition 2 and list-search handlers share the skippedMessageWithTooLargeDiff flag, so a
 * reading more than 5 dB from the latest serving value is dropped once and the next reading is
 * accepted. The two active-set handlers run only in a known non-connected RRC state; they compare
 * the reported single cell with the last updated serving cell and call CreateOutOfContext when it
 * differs.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using System;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Qualcomm.Utility;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.InformationElement.RadioMeasurement;

    /// <summary>
    /// Each of the twelve message identities declared here has a matching receiver in OnActivate;
    /// the five list-search versions share one receiver.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2B)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaActiveSetMultiCarrier)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommRadioMeasurementComposer)]
    [ComposerDependency(MessageIdentity.QualcommPnPacket)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch)]
    [ComposerDependency(MessageIdentity.QualcommNewListSearchExtended)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion5)]
    [ComposerDependency(MessageIdentity.QualcommActiveSet)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion3)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2C)]
    [ComposerDependency(MessageIdentity.QualcommCellReselection)]
    public class WcdmaServingCpichEcNoComposer : Shared.WcdmaServingCpichEcNoComposer
    {
        /// <summary>
        /// Parameterless so that OnCreateDefault can build a fresh instance.
        /// </summary>
        public WcdmaServingCpichEcNoComposer()
        {
            
        }
        
        /// <summary>
        /// Set when a reading was dropped because it differed from the latest serving Ec/No by more
        /// than 5 dB. While it is set, the next reading skips the difference check, so a real level
        /// step is accepted after one dropped message instead of being blocked forever. Every
        /// reading that is passed on clears it.
        /// </summary>
        private bool skippedMessageWithTooLargeDiff;

        protected override IComposerTask OnActivate()
        {
            // Choice combines the inherited base task with the receivers below; each predicate
            // checks the message identity before the typed handler runs, and the list-search
            // versions use IsListSearchMessage because they are decoded into a common contents
            // type.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommPnPacket>(
                    (msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommPnPacket);
                    },
                    OnQualcommPnPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaCompressedModeInterFrequencyListSearch>(
                    (msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch);
                    },
                    OnQualcommWcdmaCompressedModeInterFrequencyListSearch),
                ComposerTaskBuilder.Receive<QualcommNewListSearchExtended>(
                    (msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommNewListSearchExtended);
                    },
                    OnQualcommNewListSearchExtended),
                ComposerTaskBuilder.Receive<QualcommWcdmaPnSearchLogPacketEdition2>(
                    (msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2);
                    },
                    OnQualcommWcdmaPnSearchLogPacketEdition2),
                ComposerTaskBuilder.Receive<DecodedMessage>(IsListSearchMessage, OnListSearchMessage),
                ComposerTaskBuilder.Receive<QualcommCellReselection>(
                    (msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommCellReselection);
                    },
                    OnQualcommCellReselection),
                ComposerTaskBuilder.Receive<QualcommActiveSet>(
                    (msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommActiveSet);
                    },
                    OnQualcommActiveSet),
                ComposerTaskBuilder.Receive<QualcommWcdmaActiveSetMultiCarrier>(
                    (msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.QualcommWcdmaActiveSetMultiCarrier);
                    },
                    OnQualcommWcdmaActiveSetMultiCarrier));
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingCpichEcNoComposer();
        }

        /// <summary>
        /// Tasks are examined in order and only AmAct tasks classified as Serving are used; the
        /// RACH timing flag from CheckZeroTypes is computed once for the whole packet and applied
        /// to every task.
        /// </summary>
        private void OnQualcommPnPacket(QualcommPnPacket msg)
        {
            if (msg.TryDecodeMessage() && msg.Validate())
            {
                var allTask = msg.AllTask.TaskArrays;
                var isRachTimingTransmissionMessage = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CheckZeroTypes(allTask, LatestRrcState);

                for (var i = 0; i < allTask.TaskArray.Count; ++i)
                {
                    var info = allTask.ITaskArray[i];
                    var task = allTask.TaskArray[i];

                    if (info.SetType != TaskCellSetType.AmAct)
                    {
                        continue;
                    }
                    
                    var type = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(info.SetType, LatestRrcState, isRachTimingTransmissionMessage);               
                    
                    if (type != UtranCellType.Serving)
                    {
                        continue;
                    }

                    // Energy is in hundredths of dB, e.g. -850 becomes -8.5 dB below.
                    var strongestEnergy = task.GetStrongestFilterEnergy_dBx100();

                    if (strongestEnergy != 0)
                    {
                        var ecNo = strongestEnergy / 100d;

                        // Example: latest serving value -6 dB, new -12.5 dB gives a difference of
                        // 6.5 > 5, so the packet is dropped and the flag is set; a following
                        // packet at -12.5 dB passes because the flag is set, and the flag is then
                        // cleared.
                        if (!skippedMessageWithTooLargeDiff && SkipMessageDueToToLargeDiff(ecNo))
                        {
                            skippedMessageWithTooLargeDiff = true;
                            return;
                        }

                        skippedMessageWithTooLargeDiff = false;
                        CreateEcNoAndUpdateScUarfcn(msg.UtcTime, new EcNo(ecNo));

                        return;
                    }
                    else
                    {
                        // A zero energy is reported as an invalid Ec/No. This branch does not
                        // return, so the loop goes on and a later serving task in the same packet
                        // can still report a value after the invalid one.
                        skippedMessageWithTooLargeDiff = false;
                        CreateEcNoAndUpdateScUarfcn(msg.UtcTime, EcNo.InvalidValue);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the RRC state is unknown or not connected mode; in connected mode nothing
        /// is emitted. The first task with CellSet 0 decides the outcome and the loop stops there.
        /// This path does not use or change skippedMessageWithTooLargeDiff.
        /// </summary>
        private void OnQualcommWcdmaCompressedModeInterFrequencyListSearch(QualcommWcdmaCompressedModeInterFrequencyListSearch msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.AllTask.TaskArray.Count == 0)
                {
                    return;
                }

                // Fetch and set CPICH EcNo
                foreach (var task in msg.AllTask.TaskArray)
                {
                    if (task.CellSet != 0)
                    {
                        continue;
                    }

                    if (!LatestRrcState.IsNotNullAndInContext() || LatestRrcState.Value != RrcStateValue.ConnectedMode)
                    {
                        // The RSCP is derived with the message's carrier RSSI.
                        var rscp = task.GetRscp(new ReceivedSignalStrength(msg.CarrierRssi));

                        if (rscp != null && rscp.IsValid)
                        {
                            var pcpichPower = rscp.ToDouble();

                            if (pcpichPower == null)
                            {
                                break;
                            }

                            // Ec/No is RSCP minus carrier RSSI in dB, e.g. RSCP -90 and RSSI -80
                            // give -10.
                            CreateEcNoAndUpdateScUarfcn(msg.UtcTime, new EcNo(pcpichPower.Value - msg.CarrierRssi));

                            break;
                        }
                        else
                        {
                            CreateEcNoAndUpdateScUarfcn(msg.UtcTime, EcNo.InvalidValue);

                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Reports only the first task classified as Serving, with the RACH timing flag fixed to
        /// false, and applies no difference check. Entries of TaskArray and FinishedTaskArray at
        /// the same index are read as the same cell.
        /// </summary>
        private void OnQualcommNewListSearchExtended(QualcommNewListSearchExtended msg)
        {
            
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ValidateNewListSearch(msg.AllTask, LatestRrcState))
                {
                    for (var i = 0; i < msg.AllTask.FinishedTaskArray.Count; ++i)
                    {
                        var cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(msg.AllTask.TaskArray[i].ScWithCellSet, LatestRrcState, false);
                        
                        if (cellType != UtranCellType.Serving)
                        {
                            continue;
                        }

                        // FiltEnr is in hundredths of dB (e.g. -1200 becomes -12 dB); zero is
                        // reported as an invalid value.
                        CreateEcNoAndUpdateScUarfcn(
                            msg.UtcTime, 
                            msg.AllTask.FinishedTaskArray[i].FiltEnr != 0 ? 
                                new EcNo(msg.AllTask.FinishedTaskArray[i].FiltEnr / 100f) : 
                                EcNo.InvalidValue);
                        
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same selection as OnQualcommPnPacket: only AmAct input tasks classified as
        /// Serving are used, and the result task at the same index supplies the energy. Only the
        /// first such task is handled, because every path through it returns.
        /// </summary>
        private void OnQualcommWcdmaPnSearchLogPacketEdition2(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            if (msg.TryDecodeMessage() && msg.Validate())
            {
                var isRachTimingTransmissionMessage = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CheckZeroTypes(
                  msg.tasks.SRCHLOG_INPUT_TASK_INFO,
                  msg.tasks.SRCHLOG_TASK_INFO,
                  LatestRrcState);
                
                for (var i = 0; i < msg.tasks.SRCHLOG_INPUT_TASK_INFO.Count; ++i)
                {
                    var inputTask = msg.tasks.SRCHLOG_INPUT_TASK_INFO[i];
                    var resultTask = msg.tasks.SRCHLOG_TASK_INFO[i];

                    if (inputTask.SetType != TaskCellSetType.AmAct)
                    {
                        continue;
                    }

                    var celltype = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(inputTask.SetType, LatestRrcState, isRachTimingTransmissionMessage);

                    if (celltype != UtranCellType.Serving)
                    {
                        continue;
                    }

                    // Filtered energy in hundredths of dB, scaled to dB.
                    double ecNo = resultTask.GetPnFilterEnergy() / 100f;

                    // When the carrier info reads 1, either in OptionalLeq2 or in
                    // OptionalCarrier_info, and the filtered value is negative, the first
                    // instantaneous energy of the first antenna replaces it if present; otherwise
                    // the filtered value stays.
                    if (inputTask.OptionalLeq2 != null &&
                        inputTask.OptionalLeq2.Carrier_info == 1 &&
                        ecNo < 0)
                    {
                        if (resultTask.instantaneousEnergiesFirstAntenna.InstantaneousEnergies[0].OptionalEng_dBx100 != null)
                        {
                            ecNo = resultTask.instantaneousEnergiesFirstAntenna.InstantaneousEnergies[0].OptionalEng_dBx100.Value / 100f;
                        }
                    }
                    else if (inputTask.OptionalCarrier_info != null &&
                             inputTask.OptionalCarrier_info.Value == 1 &&
                             ecNo < 0)
                    {
                        var instEnergies_dBx100 = resultTask.instantaneousEnergiesFirstAntenna.InstantaneousEnergies[0].OptionalEng_dBx100;

                        if (instEnergies_dBx100 != null)
                        {
                            ecNo = instEnergies_dBx100.Value / 100f;
                        }
                    }

                    // The difference check runs before the sign test below, so even a non-negative
                    // value can cause the message to be dropped and set the flag.
                    if (!skippedMessageWithTooLargeDiff && SkipMessageDueToToLargeDiff(ecNo))
                    {
                        skippedMessageWithTooLargeDiff = true;
                        return;
                    }

                    skippedMessageWithTooLargeDiff = false;
                    
                    // Only negative values are reported; zero or positive results emit nothing,
                    // yet the flag has already been cleared.
                    if (ecNo < 0)
                    {
                        CreateEcNoAndUpdateScUarfcn(msg.UtcTime, new EcNo(ecNo));
                    }

                    return;
                }
            }
        }
        
        /// <summary>
        /// Accepts exactly the five list-search identities handled in OnListSearchMessage.
        /// </summary>
        private static bool IsListSearchMessage(DataModel.IIdentifiable item)
        {
            return item.IsMessage(MessageIdentity.QualcommListSearchVersion2C) ||
                   item.IsMessage(MessageIdentity.QualcommListSearchVersion3) ||
                   item.IsMessage(MessageIdentity.QualcommListSearchVersion5) ||
                   item.IsMessage(MessageIdentity.QualcommListSearchVersion2B) ||
                   item.IsMessage(MessageIdentity.QualcommListSearchVersion2);
        }

        /// <summary>
        /// Each version is cast to its concrete type only to reach its contents, which all share
        /// IeQualcommListSearchContents and are processed by OnQualcommListSearch.
        /// </summary>
        private void OnListSearchMessage(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                var identity = msg.Identity;

                switch (identity)
                {
                    case MessageIdentity.QualcommListSearchVersion2C:
                        {
                            OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2C)msg).contents);
                        }

                        break;

                    case MessageIdentity.QualcommListSearchVersion5:
                        {
                            OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion5)msg).contents);
                        }

                        break;

                    case MessageIdentity.QualcommListSearchVersion2B:
                        {
                            OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2B)msg).contents);
                        }

                        break;
                        
                    case MessageIdentity.QualcommListSearchVersion2:
                        {
                            OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2)msg).contents);
                        }

                        break;

                    case MessageIdentity.QualcommListSearchVersion3:
                        {
                            OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion3)msg).contents);
                        }

                        break;

                    // Reached only if an identity passes IsListSearchMessage without a case here.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Walks the tasks up to the shorter of the two arrays and stops at the first
        /// serving-frequency cell classified as Serving, whatever its energy, so at most one value
        /// is reported per message.
        /// </summary>
        private void OnQualcommListSearch(DataModel.UtcTime utcTime, IeQualcommListSearchContents contents)
        {
            if (contents.AllTask.Validate())
            {
                var hasIsRachTimingTransmission = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CheckZeroTypes(contents.AllTask, LatestRrcState);

                // Iterate over the cells handled in this QualcommListSearchVersion.
                for (var i = 0; i < contents.AllTask.FinishedTaskArray.Count
                                && i < contents.AllTask.TaskArray.Count; ++i)
                {
                    // Skip cell sets with frequency other than serving frequency.

                    if (contents.AllTask.TaskArray[i].ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE != null &&
                        contents.AllTask.TaskArray[i].ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE.FreqType == 1)
                    {
                        continue;
                    }

                    // Classification uses the RACH timing flag computed once for the whole task
                    // list.
                    var celltype = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(contents.AllTask.TaskArray[i].ScWithCellSet, LatestRrcState, hasIsRachTimingTransmission);

                    if (celltype != UtranCellType.Serving)
                    {
                        continue;
                    }

                    // Filter energy in hundredths of dB; zero means no measurement and is reported
                    // as invalid.
                    var filterEnergie = contents.AllTask.FinishedTaskArray[i].GetFilterEnergy();

                    if (filterEnergie != 0)
                    {
                        var ecIo = filterEnergie / 100d;

                        // Same one-time drop rule as the other handlers: a jump above 5 dB from
                        // the latest serving value is skipped once.
                        if (!skippedMessageWithTooLargeDiff && SkipMessageDueToToLargeDiff(ecIo))
                        {
                            skippedMessageWithTooLargeDiff = true;
                            return;
                        }

                        skippedMessageWithTooLargeDiff = false;
                        CreateEcNoAndUpdateScUarfcn(utcTime, new EcNo(ecIo));
                    }
                    else
                    {
                        skippedMessageWithTooLargeDiff = false;
                        CreateEcNoAndUpdateScUarfcn(utcTime, EcNo.InvalidValue);
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// In a known non-connected RRC state, only the first WCDMA cell is used, and only when its
        /// UARFCN and PSC both equal the latest serving cell values. UARFCN and PSC are cast to
        /// short to build the comparison values.
        /// </summary>
        private void OnQualcommCellReselection(QualcommCellReselection msg)
        {
            if (msg.TryDecodeMessage() && msg.WcdmaCellArray.Any() && RrcStateIdle())
            {
                var cell = msg.WcdmaCellArray.First();
                var channel = new Uarfcn((short)cell.UARFCN);
                var scramblingCode = new ScramblingCode((short)cell.PSC);

                if (LatestUtranServingCellUarfcn.IsNotNullAndInContext() &&
                    LatestUtranServingCellUarfcn.Value.CompareTo(channel) == 0 &&
                    LatestWcdmaServingCellScramblingCode.IsNotNullAndInContext() &&
                    LatestWcdmaServingCellScramblingCode.Value.CompareTo(scramblingCode) == 0)
                {
                    // CalculatedEcIo is passed on unchanged, and only when present and valid;
                    // otherwise nothing is emitted and the skip flag is untouched.
                    var cpichRscp = cell.CalculatedEcIo;

                    if (cpichRscp != null && cpichRscp.IsValid)
                    {
                        CreateEcNoAndUpdateScUarfcn(msg.UtcTime, cpichRscp);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the RRC state is unknown, unlike the compressed-mode handler, which
        /// also proceeds on an unknown state.
        /// </summary>
        private bool RrcStateIdle()
        {
            return LatestRrcState.IsNotNullAndInContext() && LatestRrcState.Value != RrcStateValue.ConnectedMode;
        }

        /// <summary>
        /// Evaluated only for an active set of exactly one cell; its primary scrambling code and
        /// downlink frequency form the candidate serving cell.
        /// </summary>
        private void OnQualcommActiveSet(QualcommActiveSet msg)
        {
            if (msg.TryDecodeMessage() && RrcStateIdle() && msg.CellArray.Count == 1)
            {
                var tempScramblingCode = new ScramblingCode((short)msg.CellArray[0].PrimScCode);
                var tempUarfcn = new Uarfcn((short)msg.Freq_Dl);

                EvaluateServingCellChange(msg.UtcTime, tempUarfcn, tempScramblingCode);
            }
        }

        /// <summary>
        /// Requires exactly one primary cell and no secondary cells, so the candidate is a single
        /// cell on the primary downlink UARFCN.
        /// </summary>
        private void OnQualcommWcdmaActiveSetMultiCarrier(QualcommWcdmaActiveSetMultiCarrier msg)
        {
            if (msg.TryDecodeMessage() &&
                RrcStateIdle() &&
                msg.ActiveSetSize == 1 &&
                msg.SecondaryActiveSetSize == 0)
            {
                var tempScramblingCode = new ScramblingCode((short)msg.PrimaryActiveCells[0].PrimScCode);
                var tempUarfcn = new Uarfcn((short)msg.PrimaryDownlinkUarfcn);

                EvaluateServingCellChange(msg.UtcTime, tempUarfcn, tempScramblingCode);
            }
        }

        /// <summary>
        /// The result stays true only when both last updated values are in context and at least one
        /// differs from the candidate. Example: last UARFCN 10700 with scrambling code 100 and
        /// candidate 10700 with code 200 gives true, so CreateOutOfContext runs; a missing last
        /// value never triggers it.
        /// </summary>
        private void EvaluateServingCellChange(DataModel.UtcTime utcTime, Uarfcn tempUarfcn, ScramblingCode tempScramblingCode)
        {
            var cellHandlingChanged = true;

            if (LastUpdatedWcdmaServingCellScramblingCode.IsNotNullAndInContext() &&
                LastUpdatedUtranServingCellUarfcn.IsNotNullAndInContext() &&
                LastUpdatedUtranServingCellUarfcn.Value == tempUarfcn &&
                LastUpdatedWcdmaServingCellScramblingCode.Value == tempScramblingCode)
            {
                cellHandlingChanged = false;
            }

            if (LastUpdatedWcdmaServingCellScramblingCode.IsNotNullAndInContext() &&
                LastUpdatedWcdmaServingCellScramblingCode.Value == tempScramblingCode &&
                !LastUpdatedUtranServingCellUarfcn.IsNotNullAndInContext())
            {
                cellHandlingChanged = false;
            }

            if (!LastUpdatedWcdmaServingCellScramblingCode.IsNotNullAndInContext() ||
                !LastUpdatedUtranServingCellUarfcn.IsNotNullAndInContext())
            {
                cellHandlingChanged = false;
            }

            if (cellHandlingChanged)
            {
                this.CreateOutOfContext(utcTime);
            }
        }
        
        /// <summary>
        /// Returns true only when the latest serving Ec/No is in context, converts to a number and
        /// differs from the new value by more than 5 dB; a difference of exactly 5 is kept, and
        /// with no prior value nothing is skipped.
        /// </summary>
        private bool SkipMessageDueToToLargeDiff(double cpichEcNo)
        {
            if (LatestWcdmaServingCpichEcNo.IsNotNullAndInContext())
            {
                var servingCpichEcNo = LatestWcdmaServingCpichEcNo.ToDouble();

                if (servingCpichEcNo != null)
                {
                    var diff = Math.Abs(servingCpichEcNo.Value - cpichEcNo);

                    if (diff > 5)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
