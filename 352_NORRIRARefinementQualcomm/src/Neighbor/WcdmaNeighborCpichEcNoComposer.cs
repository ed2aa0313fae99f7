/*
 * Tracks the latest CPICH Ec/No value for each WCDMA cell, keyed by UARFCN plus scrambling code,
 * from several Qualcomm diagnostic log messages, and extends the shared neighbor composer it
 * inherits from. OnActivate adds one receiver per message kind next to the inherited base task.
 * Each handler decodes its message, keeps only certain cell types and writes into the inherited
 * LatestEcNoValues collection. Most handlers then set UpdateOnFinalCompose when they stored
 * something. The handlers differ in where they get the UARFCN: the serving or active set, the
 * message itself, or a per-task lookup. They also differ in whether new values replace, merge
 * with, or clear the stored values by UARFCN.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared.Neighbor;


namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    /// <summary>
    /// The ten dependencies match the receivers built in OnActivate, with the five list-search
    /// versions all routed through IsListSearchMessage and OnListSearchMessage.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(MessageIdentity.WcdmaCmState)]
    [ComposerDependency(MessageIdentity.MobileWcdmaLogrecord16760)]
    [ComposerDependency(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion3)]
    [ComposerDependency(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2C)]
    [ComposerDependency(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion5)]
    [ComposerDependency(MessageIdentity.QualcommCellReselection)]
    [ComposerDependency(MessageIdentity.QualcommPnPacket)]
    [ComposerDependency(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2B)]
    [ComposerDependency(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    public class WcdmaNeighborCpichEcNoComposer : NORRIRA.Refinement.Shared.Neighbor.WcdmaNeighborCpichEcNoComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each receiver checks the message identity before its typed handler runs. The last
            // receiver accepts any of the five list-search versions as a plain DecodedMessage and
            // leaves the split by version to OnListSearchMessage.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,

                ComposerTaskBuilder.Receive<QualcommNewListSearchExtended>(
                msg => msg.IsMessage(MessageIdentity.MobileWcdmaLogrecord16760),
                OnQualcommNewListSearchExtended),
               
                ComposerTaskBuilder.Receive<QualcommWcdmaCompressedModeInterFrequencyListSearch>(
                msg => msg.IsMessage(MessageIdentity.WcdmaCmState),
                OnQualcommWcdmaCompressedModeInterFrequencyListSearch),
                
                ComposerTaskBuilder.Receive<QualcommPnPacket>(
                msg => msg.IsMessage(MessageIdentity.QualcommPnPacket),
                OnQualcommPnPacket),
                
                ComposerTaskBuilder.Receive<QualcommWcdmaPnSearchLogPacketEdition2>(
                msg => msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2),
                OnQualcommWcdmaPnSearchLogPacketEdition2),
                
                ComposerTaskBuilder.Receive<QualcommCellReselection>(
                msg => msg.IsMessage(MessageIdentity.QualcommCellReselection),
                OnQualcommCellReselection),
                
                ComposerTaskBuilder.Receive<DecodedMessage>(
                IsListSearchMessage,
                OnListSearchMessage)
                );
        }

        /// <summary>
        /// Returns a new instance of this Qualcomm subclass, so new instances carry the Qualcomm
        /// receivers as well as the base ones.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaNeighborCpichEcNoComposer();
        }

        /// <summary>
        /// Stores Ec/No for active and candidate cells from the extended list-search record,
        /// tagging every cell with the UARFCN of the first serving or active-set entry. Nothing
        /// happens if decoding fails, if that information element is missing or out of context, or
        /// if it holds no entries.
        /// </summary>
        private void OnQualcommNewListSearchExtended(QualcommNewListSearchExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode))
                {
                    if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count > 0)
                    {
                        Uarfcn servingUarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Uarfcn;
                        Boolean resultIsGood = false;

                        // A null UARFCN skips the loop, so resultIsGood stays false and the stored
                        // values and update flag are left as they were.
                        if (servingUarfcn != null)
                        {
                            for (Int32 taskIndex = 0; taskIndex < msg.AllTask.TaskArray.Count; taskIndex++)
                            {
                                // The cell set and scrambling code of the task decide the cell
                                // type; tasks of any other type are ignored.
                                UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(msg.AllTask.TaskArray[taskIndex].ScWithCellSet, null, false);
                                if ((cellType == UtranCellType.kActiveCell) || (cellType == UtranCellType.kCandidateCell))
                                {
                                    ScramblingCode psc = new ScramblingCode((Int16)(msg.AllTask.TaskArray[taskIndex].ScWithCellSet.scramblingCode), true);
                                    WcdmaUarfcnScramblingCode uarfcnScramblingCode = new WcdmaUarfcnScramblingCode(servingUarfcn, psc);

                                    // The collection is cleared only when the first qualifying
                                    // task is reached, so one message replaces the earlier values
                                    // as a whole. A message with no qualifying task keeps the old
                                    // ones.
                                    if (resultIsGood == false)
                                    {
                                        LatestEcNoValues.Clear();
                                        resultIsGood = true;
                                    }

                                    // TaskArray and FinishedTaskArray are read at the same index.
                                    // A FiltEnr of zero or above is stored as invalid; a negative
                                    // one is divided by 100, so -1250 becomes -12.5.
                                    if (msg.AllTask.FinishedTaskArray[taskIndex].FiltEnr >= 0)
                                    {
                                        LatestEcNoValues[uarfcnScramblingCode] = EcNo.InvalidValue;
                                    }
                                    else
                                    {
                                        LatestEcNoValues[uarfcnScramblingCode] = new EcNo((Double)msg.AllTask.FinishedTaskArray[taskIndex].FiltEnr / 100, Unit.MilliBelPerMilliWatt);
                                    }
                                }
                            }
                        }

                        if (resultIsGood)
                        {
                            UpdateOnFinalCompose = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores Ec/No from a compressed-mode inter-frequency list search. The UARFCN comes from
        /// the message's carrier channel, not from the serving cell. Nothing is cleared first, so
        /// entries for other UARFCNs and unrelated cells stay alongside the new ones.
        /// </summary>
        private void OnQualcommWcdmaCompressedModeInterFrequencyListSearch(QualcommWcdmaCompressedModeInterFrequencyListSearch msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.AllTask.TaskArray.Count > 0)
                {
                    Boolean dataFound = false;

                    foreach (IeCompressedModeListSearchTask task in msg.AllTask.TaskArray)
                    {
                        // Only tasks whose cell set equals ACTIVE_SET or NOT_USED are used.
                        if ((task.CellSet == (UInt16)eCellSetWcdma.ACTIVE_SET) || (task.CellSet == (UInt16)eCellSetWcdma.NOT_USED))
                        {
                            WcdmaUarfcnScramblingCode nc = new WcdmaUarfcnScramblingCode(new Uarfcn((Int16)msg.CarrierChanNum), new ScramblingCode((Int16)task.ScCodeIdx, true));
                            // The task derives RSCP with the help of the carrier RSSI of the
                            // message.
                            ReceivedSignalCodePower rscp = task.GetRscp(new ReceivedSignalStrength(msg.CarrierRssi, Unit.DecibelMilliwatt));
                            // dataFound is set before the validity checks, so a task that ends up
                            // stored as invalid still triggers the update.
                            dataFound = true;

                            if ((rscp != null) && (rscp.IsValid))
                            {
                                Double? rscpValue = rscp.ToDouble(Unit.DecibelMilliwatt);
                                if (rscpValue.HasValue)
                                {
                                    // Ec/No is taken as RSCP minus carrier RSSI; for example, RSCP
                                    // -95 and RSSI -80 give -15.
                                    LatestEcNoValues[nc] = new EcNo(rscpValue.Value - msg.CarrierRssi, Unit.MilliBelPerMilliWatt);
                                }
                                else
                                {
                                    LatestEcNoValues[nc] = EcNo.InvalidValue;
                                }
                            }
                            else
                            {
                                LatestEcNoValues[nc] = EcNo.InvalidValue;
                            }
                        }
                    }

                    if (dataFound)
                    {
                        UpdateOnFinalCompose = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores Ec/No for active and candidate cells from a PN packet. This needs a decoded and
        /// validated message and a non-empty serving or active-set element, whose first entry
        /// supplies the UARFCN for every cell.
        /// </summary>
        private void OnQualcommPnPacket(QualcommPnPacket msg)
        {
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode) && msg.Validate())
            {
                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count > 0)
                {
                    Uarfcn servingUarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Uarfcn;
                    Boolean resultIsGood = false;

                    if (servingUarfcn != null)
                    {
                        for (Int32 taskIndex = 0; taskIndex < msg.AllTask.TaskArrays.TaskArray.Count; taskIndex++)
                        {
                            UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(msg.AllTask.TaskArrays.ITaskArray[taskIndex].SetType, null, false);
                            if ((cellType == UtranCellType.kActiveCell) || (cellType == UtranCellType.kCandidateCell))
                            {
                                // For each qualifying task, the strongest filter energy is read
                                // from TaskArray, while the set type and scrambling code come from
                                // ITaskArray at the same index.
                                Int32 filterEnergy_120x100 = msg.AllTask.TaskArrays.TaskArray[taskIndex].GetStrongestFilterEnergy_dBx100();
                                ScramblingCode psc = new ScramblingCode((Int16)(msg.AllTask.TaskArrays.ITaskArray[taskIndex].SCR_CODE), true);
                                WcdmaUarfcnScramblingCode uarfcnScramblingCode = new WcdmaUarfcnScramblingCode(servingUarfcn, psc);

                                // As in the other serving-UARFCN handlers, the first qualifying
                                // task clears all stored values, so the message replaces rather
                                // than merges.
                                if (resultIsGood == false)
                                {
                                    LatestEcNoValues.Clear();
                                    resultIsGood = true;
                                }

                                // Zero marks a missing energy and is stored as invalid; any other
                                // value is divided by 100, so -1480 becomes -14.8.
                                if (filterEnergy_120x100 != 0)
                                {
                                    LatestEcNoValues[uarfcnScramblingCode] = new EcNo((Double)filterEnergy_120x100 / 100, Unit.MilliBelPerMilliWatt);
                                }
                                else
                                {
                                    LatestEcNoValues[uarfcnScramblingCode] = EcNo.InvalidValue;
                                }
                            }
                        }
                    }

                    if (resultIsGood)
                    {
                        UpdateOnFinalCompose = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores Ec/No for candidate and detected cells from edition 2 PN search logs. Each task's
        /// UARFCN is resolved through its carrier index instead of being fixed to the serving cell.
        /// </summary>
        private void OnQualcommWcdmaPnSearchLogPacketEdition2(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode))
                {
                    if (msg.Validate())
                    {
                        // The candidate UARFCN list is built once per message, from the serving
                        // and neighbor elements as they stand at this point.
                        IReadOnlyList<Uarfcn> possibleUarfcns = GetPossibleUarfcnList();
                        // Records the UARFCNs that were already cleared by this message, so
                        // entries written earlier in the same message are not wiped by a later
                        // task on the same UARFCN.
                        HashSet<Uarfcn> handledUarfcns = new HashSet<Uarfcn>();
                        Boolean dataFound = false;

                        // The input-task list and the result-task list are read at the same index;
                        // the loop bound is the count of the input list.
                        for (Int32 index = 0; index < msg.tasks.SRCHLOG_INPUT_TASK_INFO.Count; index++)
                        {
                            IeSpecifiedInputTask inputTaskInfo = msg.tasks.SRCHLOG_INPUT_TASK_INFO[index];
                            IeSpecifiedResultTask taskInfo = msg.tasks.SRCHLOG_TASK_INFO[index];
                            UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(inputTaskInfo.SetType, null, false);

                            if ((cellType == UtranCellType.kCandidateCell) || (cellType == UtranCellType.kDetectedCell))
                            {
                                Uarfcn uarfcn = TryGetUarfcnFromPossibleList(inputTaskInfo, possibleUarfcns);
                                ScramblingCode psc = new ScramblingCode((Int16)inputTaskInfo.SCR_CODE, true);
                                WcdmaUarfcnScramblingCode nc = new WcdmaUarfcnScramblingCode(uarfcn, psc);

                                // If the PN filter energy is zero, the optional energy of the
                                // first instantaneous entry for the first antenna is used instead,
                                // when it is present.
                                Int32 filterEnergy = taskInfo.GetPnFilterEnergy();
                                if (filterEnergy == 0)
                                {
                                    Int32? intsFilterEnergy = taskInfo.instantaneousEnergiesFirstAntenna.InstantaneousEnergies[0].OptionalEng_dBx100;
                                    if (intsFilterEnergy != null)
                                    {
                                        filterEnergy = intsFilterEnergy.Value;
                                    }
                                }

                                // Each valid UARFCN has its older entries cleared just before its
                                // first new value is written. Tasks with an invalid UARFCN are
                                // still stored, but they never clear anything and never set
                                // dataFound.
                                if ((uarfcn.IsValid) && (handledUarfcns.Contains(uarfcn) == false))
                                {
                                    RemoveNeighborDataForUarfcn(uarfcn);
                                    handledUarfcns.Add(uarfcn);
                                    dataFound = true;
                                }

                                if (filterEnergy != 0)
                                {
                                    LatestEcNoValues[nc] = new EcNo((Double)filterEnergy / 100, Unit.MilliBelPerMilliWatt);
                                }
                                else
                                {
                                    LatestEcNoValues[nc] = EcNo.InvalidValue;
                                }
                            }
                        }

                        // The update is flagged only if at least one task resolved to a valid
                        // UARFCN.
                        if (dataFound)
                        {
                            UpdateOnFinalCompose = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes every stored entry whose key has the given UARFCN. The keys are collected first
        /// so the collection is not changed while it is being enumerated.
        /// </summary>
        private void RemoveNeighborDataForUarfcn(Uarfcn uarfcn)
        {
            List<WcdmaUarfcnScramblingCode> foundNeigbourCells = new List<WcdmaUarfcnScramblingCode>();
            foreach (KeyValuePair<WcdmaUarfcnScramblingCode, EcNo> value in LatestEcNoValues)
            {
                if (value.Key.Uarfcn == uarfcn)
                {
                    foundNeigbourCells.Add(value.Key);
                }
            }

            foreach (WcdmaUarfcnScramblingCode key in foundNeigbourCells)
            {
                LatestEcNoValues.Remove(key);
            }

            return;
        }

        /// <summary>
        /// Maps a task's carrier index to the candidate list. The OptionalLeq2 field is checked
        /// before OptionalCarrier_info: index 0 picks the first UARFCN and index 1 picks the
        /// second. Any other index, or a list too short, gives Uarfcn.InvalidValue. For example,
        /// with list [A, B] and Carrier_info 1 the result is B; with list [A] it is invalid.
        /// </summary>
        static private Uarfcn TryGetUarfcnFromPossibleList(IeSpecifiedInputTask taskInfo, IReadOnlyList<Uarfcn> possibleUarfcns)
        {
            if ((taskInfo.OptionalLeq2 != null) && (taskInfo.OptionalLeq2.Carrier_info == 0))
            {
                if (possibleUarfcns.Count >= 1)
                {
                    return possibleUarfcns[0];
                }
            }

            if (taskInfo.OptionalCarrier_info != null)
            {
                if (taskInfo.OptionalCarrier_info.Value == 0)
                {
                    if (possibleUarfcns.Count >= 1)
                    {
                        return possibleUarfcns[0];
                    }
                }
            }

            if (taskInfo.OptionalLeq2 != null)
            {
                if (taskInfo.OptionalLeq2.Carrier_info == 1)
                {
                    if (possibleUarfcns.Count >= 2)
                    {
                        return possibleUarfcns[1];
                    }
                }
            }

            if (taskInfo.OptionalCarrier_info != null)
            {
                if (taskInfo.OptionalCarrier_info.Value == 1)
                {
                    if (possibleUarfcns.Count >= 2)
                    {
                        return possibleUarfcns[1];
                    }
                }
            }

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Builds the candidate UARFCNs: valid serving or active-set UARFCNs first, then valid
        /// neighbor UARFCNs, with repeats removed. For example, serving [A, A] and neighbors [B, A]
        /// give [A, B], so carrier index 0 maps to the serving frequency.
        /// </summary>
        private IReadOnlyList<Uarfcn> GetPossibleUarfcnList()
        {
            List<Uarfcn> possibleUarfcns = new List<Uarfcn>();

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode))
            {
                possibleUarfcns.AddRange(LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Where(servingCell => servingCell.Uarfcn.IsValid).Select(servingCell => servingCell.Uarfcn));
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode))
            {
                possibleUarfcns.AddRange(LatestWcdmaNeighborUarfcnScramblingCode.Value.Where(neighborCell => neighborCell.UarfcnScramblingCode.Uarfcn.IsValid).Select(neighborCell => neighborCell.UarfcnScramblingCode.Uarfcn));
            }

            // When neither source gives a valid UARFCN, a single invalid entry is added, so index
            // 0 exists and resolves to Uarfcn.InvalidValue.
            if (possibleUarfcns.Any() == false)
            {
                possibleUarfcns.Add(Uarfcn.InvalidValue);
            }

            return possibleUarfcns.Distinct().ToList();
        }

        /// <summary>
        /// Replaces all stored values with the WCDMA cells listed in a cell reselection message.
        /// This handler requires the neighbor element, not the serving element, to be present and
        /// in context.
        /// </summary>
        private void OnQualcommCellReselection(QualcommCellReselection msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode))
                {
                    // The collection is cleared and the update is flagged even when the cell array
                    // is empty, so an empty message leaves no Ec/No values.
                    LatestEcNoValues.Clear();

                    foreach (IeQualcommCellReselectionWcdmaElement wcdmaCell in msg.WcdmaCellArray)
                    {
                        Uarfcn uarfcn = new Uarfcn((Int16)wcdmaCell.UARFCN);
                        ScramblingCode scramblingCode = new ScramblingCode((Int16)wcdmaCell.PSC, false);
                        WcdmaUarfcnScramblingCode uarfcnScramblingCode = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);

                        // The message's CalculatedEcIo is stored as given, with no division by
                        // 100, under a key built from the cell's own UARFCN and PSC.
                        LatestEcNoValues[uarfcnScramblingCode] = wcdmaCell.CalculatedEcIo;
                    }

                    UpdateOnFinalCompose = true;
                }
            }
        }

        /// <summary>
        /// Accepts exactly the five list-search identities that are handled by OnListSearchMessage.
        /// </summary>
        static private Boolean IsListSearchMessage(IIdentifiable item)
        {
            if ((item.IsMessage(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion3))
                || (item.IsMessage(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2B))
                || (item.IsMessage(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion5))
                || (item.IsMessage(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2C))
                || (item.IsMessage(MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Casts the message to the concrete type that matches its identity. Each of these types
        /// exposes contents of one shared type, so all five versions go through
        /// OnQualcommListSearch.
        /// </summary>
        private void OnListSearchMessage(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                switch (msg.Identity)
                {
                    case MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion3:
                        OnQualcommListSearch(((QualcommListSearchVersion3)msg).contents);
                        break;

                    case MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2B:
                        OnQualcommListSearch(((QualcommListSearchVersion2B)msg).contents);
                        break;
                        
                    case MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion5:
                        OnQualcommListSearch(((QualcommListSearchVersion5)msg).contents);
                        break;
                        
                    case MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2C:
                        OnQualcommListSearch(((QualcommListSearchVersion2C)msg).contents);
                        break;

                    case MessageIdentity.WcdmaNeighborCpichEcNoListSearchVersion2:
                        OnQualcommListSearch(((QualcommListSearchVersion2)msg).contents);
                        break;
                }
            }
        }

        /// <summary>
        /// Stores Ec/No for active and candidate cells from list-search contents that pass
        /// validation. As in the other serving-UARFCN handlers, the first serving or active-set
        /// entry supplies the UARFCN, and the first qualifying task clears the earlier values.
        /// </summary>
        private void OnQualcommListSearch(IeQualcommListSearchContents contents)
        {
            if (contents.AllTask.Validate() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode))
            {
                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count > 0)
                {
                    Uarfcn servingUarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Uarfcn;
                    Boolean resultOk = false;

                    if (servingUarfcn != null)
                    {
                        for (Int32 taskIndex = 0; taskIndex < contents.AllTask.TaskArray.Count; taskIndex++)
                        {
                            UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(contents.AllTask.TaskArray[taskIndex].ScWithCellSet, null, false);
                            if ((cellType == UtranCellType.kActiveCell) || (cellType == UtranCellType.kCandidateCell))
                            {
                                ScramblingCode psc = new ScramblingCode((Int16)(contents.AllTask.TaskArray[taskIndex].ScWithCellSet.scramblingCode), true);
                                WcdmaUarfcnScramblingCode uarfcnScramblingCode = new WcdmaUarfcnScramblingCode(servingUarfcn, psc);

                                IeFinishedTaskEx finishedTask = contents.AllTask.FinishedTaskArray[taskIndex];

                                // If the filter energy is zero, the four search energies are
                                // combined as a fallback.
                                Int32 filterEnergy = finishedTask.GetFilterEnergy();
                                if (filterEnergy == 0)
                                {
                                    // Each search energy is scaled by 0.01 (for example, -1234
                                    // becomes -12.34), converted to linear and summed. The sum is
                                    // then converted back to decibels, multiplied by 100 and
                                    // rounded, so the result is on the same scale as
                                    // GetFilterEnergy.
                                    Double finalFilterEnergy = DecibelConverter.ConvertToLinear(finishedTask.SrchEnr0 * 0.01);
                                    finalFilterEnergy += DecibelConverter.ConvertToLinear(finishedTask.SrchEnr1 * 0.01);
                                    finalFilterEnergy += DecibelConverter.ConvertToLinear(finishedTask.SrchEnr2 * 0.01);
                                    finalFilterEnergy += DecibelConverter.ConvertToLinear(finishedTask.SrchEnr3 * 0.01);
                                    filterEnergy = (Int32)Math.Round(DecibelConverter.ConvertToDecibel(finalFilterEnergy) * 100);
                                }

                                if (resultOk == false)
                                {
                                    LatestEcNoValues.Clear();
                                    resultOk = true;
                                }

                                // A combined energy that still rounds to zero is stored as
                                // invalid; any other value is divided by 100, so -1150 becomes
                                // -11.5.
                                if (filterEnergy != 0)
                                {
                                    LatestEcNoValues[uarfcnScramblingCode] = new EcNo((Double)filterEnergy / 100, Unit.MilliBelPerMilliWatt);
                                }
                                else
                                {
                                    LatestEcNoValues[uarfcnScramblingCode] = EcNo.InvalidValue;
                                }
                            }
                        }
                    }

                    // When no task qualified, the stored values stay untouched and no final update
                    // is requested.
                    if (resultOk)
                    {
                        UpdateOnFinalCompose = true;
                    }
                }
            }
        }
    }
}
