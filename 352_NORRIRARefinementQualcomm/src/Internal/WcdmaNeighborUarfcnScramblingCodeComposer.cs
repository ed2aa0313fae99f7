/*
 * Builds the WCDMA neighbor list of UARFCN and scrambling code pairs from several Qualcomm
 * diagnostic messages and publishes it through the inherited NeighborSet, raising
 * NeighborSetChanged whenever the set is altered. OnActivate routes each message type to its own
 * handler. Neighbor-set messages refill a list of known neighbors and the definedNeighbors
 * collection, which later messages use to tell regular from detected cells and to guess
 * inter-frequency carriers. Search reports (PN packets, list searches, PN search edition 2 and
 * compressed-mode inter-frequency searches) clear or prune the set and add the neighbors they
 * report, and CompleteAnyMissingUarfcnsAndTransferToNeighborSet fills a carrier into any pair that
 * is not valid. RRC states 0 and 1 and cell reselection reports replace the set outright, and
 * serving or active set changes update the serving carriers held in definedNeighbors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
    /// <summary>
    /// This composer will provide wcdma neighbor uarfcn and scramblingCode information.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Unavoidable")]
    [ComposerDependency(MessageIdentity.QualcommNeighborSetMessageKey)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch)]
    [ComposerDependency(MessageIdentity.QualcommCellReselection)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2B)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2C)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion3)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion5)]
    [ComposerDependency(MessageIdentity.QualcommPnPacket)]
    [ComposerDependency(MessageIdentity.QualcommRrcState)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaActiveSet)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaCellId)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommWcdma)]
    public class WcdmaNeighborUarfcnScramblingCodeComposer : Shared.Internal.WcdmaNeighborUarfcnScramblingCodeComposer
    {
        /// <summary>
        /// Pairs from the most recently decoded neighbor-set message only. The list is cleared each
        /// time such a message decodes; cell reselection uses it to classify cells, and it supplies
        /// carriers to existing neighbors whose UARFCN is invalid.
        /// </summary>
        private readonly List<WcdmaUarfcnScramblingCode> currentKnownNeighborList;
        /// <summary>
        /// Unlike currentKnownNeighborList, this class adds known neighbors here but never clears
        /// them. The collection also holds the primary and secondary serving UARFCN and guesses the
        /// carrier of inter-frequency measurements in the PN search edition 2 handler.
        /// </summary>
        private readonly WcdmaDefinedNeighborsCollection definedNeighbors;

        /// <summary>
        /// Both collections start empty, so each composer made through OnCreateDefault begins with
        /// no neighbor history.
        /// </summary>
        public WcdmaNeighborUarfcnScramblingCodeComposer()
        {
            currentKnownNeighborList = new List<WcdmaUarfcnScramblingCode>();
            definedNeighbors = new WcdmaDefinedNeighborsCollection();
        }

        /// <summary>
        /// Creates a new composer of this type.
        /// </summary>
        /// <returns>Return a new composer.</returns>
        /// <remarks>Each composer implementation has to implement this method.</remarks>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaNeighborUarfcnScramblingCodeComposer();
        }

        /// <summary>
        /// Activates the task.
        /// </summary>
        /// <returns>The activated task.</returns>
        protected override IComposerTask OnActivate()
        {
            // The five list search versions share one receiver: IsListSearchMessage selects them
            // as DecodedMessage, and OnListSearchMessage casts each one back to its concrete type.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommNeighborSet>(msg => msg.IsMessage(MessageIdentity.QualcommNeighborSetMessageKey), OnQualcommNeighborSet),
                ComposerTaskBuilder.Receive<QualcommRrcState>(msg => msg.IsMessage(MessageIdentity.QualcommRrcState), OnQualcommRrcState),
                ComposerTaskBuilder.Receive<QualcommCellReselection>(msg => msg.IsMessage(MessageIdentity.QualcommCellReselection), OnQualcommCellReselection),
                ComposerTaskBuilder.Receive<QualcommPnPacket>(msg => msg.IsMessage(MessageIdentity.QualcommPnPacket), OnQualcommPnPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaCompressedModeInterFrequencyListSearch>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch), OnQualcommWcdmaCompressedModeInterFrequencyListSearch),
                ComposerTaskBuilder.Receive<QualcommWcdmaPnSearchLogPacketEdition2>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2), OnQualcommWcdmaPnSearchLogPacketEdition2),
                ComposerTaskBuilder.Receive<DecodedMessage>(IsListSearchMessage, OnListSearchMessage));
        }

        /// <summary>
        /// This hook keeps the serving carriers in definedNeighbors in step with the latest serving
        /// or active set, so carrier guessing uses current serving frequencies.
        /// </summary>
        protected override void OnServingOrActiveSetChange()
        {
            UpdateDefinedNeighborsContainerWithNewServingActiveCells();
        }

        private void UpdateDefinedNeighborsContainerWithNewServingActiveCells()
        {
            if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                // Distinct keeps the first appearance of each carrier, so active cells on 10700,
                // 10700 and 10725 give [10700, 10725], making 10700 primary and 10725 secondary.
                List<Uarfcn> activesetUarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Select(cell => cell.Uarfcn).Distinct().ToList();

                // ElementAtOrDefault yields null when the list is too short, and the
                // null-coalescing operator then stores InvalidValue; a single-carrier active set
                // therefore leaves the secondary carrier invalid.
                definedNeighbors.ServingPrimaryUarfcn = activesetUarfcn.ElementAtOrDefault(0) ?? Uarfcn.InvalidValue;
                definedNeighbors.ServingSecondaryUarfcn = activesetUarfcn.ElementAtOrDefault(1) ?? Uarfcn.InvalidValue;
            }
            else
            {
                // With no serving information in context, both carriers are reset so that stale
                // frequencies from an earlier serving set are not used.
                definedNeighbors.ServingPrimaryUarfcn = Uarfcn.InvalidValue;
                definedNeighbors.ServingSecondaryUarfcn = Uarfcn.InvalidValue;
            }
        }

        private void OnQualcommNeighborSet(QualcommNeighborSet msg)
        {
            // A message that fails to decode leaves the known list and the neighbor set as they
            // were.
            if (msg.TryDecodeMessage())
            {
                // The known list must be rebuilt first, because the next step reads it to patch
                // neighbors that lack a carrier.
                UpdateKnownNeighborList(msg);
                UpdateMissingUarfcnOnExistingNeighbors();
            }
        }

        private void UpdateKnownNeighborList(QualcommNeighborSet msg)
        {
            // Clearing makes the list reflect only this message, while definedNeighbors keeps
            // accumulating across messages.
            currentKnownNeighborList.Clear();
            foreach (QualcommNeighborSet.FreqArrayElement element in msg.FreqArray)
            {
                // Each frequency entry gives one downlink UARFCN that is shared by every cell in
                // its CellArray.
                var uarfcn = new Uarfcn((Int16)element.Freq_Dl);
                foreach (QualcommNeighborSet.FreqArrayElement.CellArrayElement element1 in element.CellArray)
                {
                    var sc = new ScramblingCode((Int16)element1.PrimScCode, false);
                    var uarfcnScPair = new WcdmaUarfcnScramblingCode(uarfcn, sc);
                    currentKnownNeighborList.Add(uarfcnScPair);
                    // Known neighbors are registered one scramblingcode at a time, under the
                    // carrier of their frequency entry.
                    definedNeighbors.AddKnownNeighbors(uarfcn, new[] { sc });
                }
            }
        }

        /// <summary>
        /// Only neighbors already in the set whose UARFCN is invalid receive a carrier here;
        /// neighbors that already have a valid carrier are left untouched, and NeighborSetChanged
        /// is raised only when a replacement happens.
        /// </summary>
        private void UpdateMissingUarfcnOnExistingNeighbors()
        {
            // Without current neighbor information in context there is nothing to patch.
            if (LatestWcdmaNeighborUarfcnScramblingCode.IsNotNullAndInContext())
            {
                foreach (var cell in currentKnownNeighborList)
                {
                    // The match uses only the scramblingcode among regular neighbors. If the known
                    // list holds the same code on two carriers, the first pair patches the
                    // neighbor, and the second is skipped because the carrier is then valid.
                    WcdmaNeighbor neighbor = FindNeighbor(cell.ScramblingCode, UtranNeighborTypeValue.RegularNeighbor);

                    if (neighbor != null && neighbor.UarfcnScramblingCode != null && !neighbor.UarfcnScramblingCode.Uarfcn.IsValid)
                    {
                        neighbor.UarfcnScramblingCode = new WcdmaUarfcnScramblingCode(cell.Uarfcn, cell.ScramblingCode);
                        NeighborSetChanged = true;
                    }
                }
            }
        }

        private void OnQualcommRrcState(QualcommRrcState msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only RrcState values 0 and 1 empty the set; any other value leaves it unchanged.
                if (msg.RrcState == 0 || msg.RrcState == 1)
                {
                    NeighborSet.Clear();
                    NeighborSetChanged = true;
                }
            }
        }

        private void OnQualcommCellReselection(QualcommCellReselection msg)
        {
            // The list is assigned only after a successful decode. The else branch returns, so the
            // replacement below runs only for a decoded message.
            List<WcdmaNeighbor> list;

            if (msg.TryDecodeMessage())
            {
                list = new List<WcdmaNeighbor>();
                foreach (IeQualcommCellReselectionWcdmaElement element in msg.WcdmaCellArray)
                {
                    var uarfcn = new Uarfcn((Int16)element.UARFCN);
                    var sc = new ScramblingCode((Int16)element.PSC, false);
                    var uarfcnScPair = new WcdmaUarfcnScramblingCode(uarfcn, sc);

                    // Cells that belong to the serving or active set, and cells whose calculated
                    // EcIo is invalid, are neither registered as known neighbors nor reported.
                    if (!ServingOrActiveSet(uarfcnScPair) && element.CalculatedEcIo.IsValid)
                    {
                        definedNeighbors.AddKnownNeighbors(uarfcn, new[] { sc });
                        // The lookup as written always returns a value, so every cell that passes
                        // the filter above is added, either as a regular or as a detected
                        // neighbor.
                        UtranNeighborTypeValue? neighborType = LookupNeighborTypeFromKnownNeighborList(uarfcnScPair);

                        if (neighborType.HasValue)
                        {
                            var  newRecord = new WcdmaNeighbor(uarfcnScPair, neighborType.Value);
                            list.Add(newRecord);
                        }
                    }
                }
            }
            else
            {
                return;
            }

            // The whole set is replaced by this report's list, even when the list is empty, for
            // example when every reported cell is in the active set; the set is still marked as
            // changed.
            NeighborSet.Clear();
            NeighborSet.InsertRange(0, list);
            NeighborSetChanged = true;
        }

        /// <summary>
        /// Returns true only when serving information is in context and a cell with both the same
        /// scramblingcode and the same UARFCN is found at some index.
        /// </summary>
        private bool ServingOrActiveSet(WcdmaUarfcnScramblingCode cell)
        {
            if (!LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                return false;
            }
            else if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.FindIndexOfScramblingCodeAndUarfcn(cell) == -1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// With a known list of (10700,100) and (10700,200), the pair (10700,100) is a regular
        /// neighbor and (10700,300) is a detected neighbor. An empty known list makes every pair
        /// regular. The Contains call relies on the equality of WcdmaUarfcnScramblingCode.
        /// </summary>
        private UtranNeighborTypeValue? LookupNeighborTypeFromKnownNeighborList(WcdmaUarfcnScramblingCode uarfcnScPair)
        {
            if (currentKnownNeighborList.Any())
            {
                return currentKnownNeighborList.Contains(uarfcnScPair) ? UtranNeighborTypeValue.RegularNeighbor : UtranNeighborTypeValue.DetectedNeighbor;
            }

            return UtranNeighborTypeValue.RegularNeighbor;
        }

        private void OnQualcommPnPacket(QualcommPnPacket msg)
        {
            // Both decoding and Validate must succeed; otherwise the packet has no effect.
            if (msg.TryDecodeMessage() && msg.Validate())
            {
                IeAllTaskInPnPacketArrays allTaskInPnPacketArrays = msg.AllTask.TaskArrays;
                bool statusOk = false;

                // The loop is bounded by the counts of both arrays and stops at the first task
                // whose set type maps to a detected or defined neighbor.
                for (int i = 0; i < allTaskInPnPacketArrays.ITaskArray.Count && i < allTaskInPnPacketArrays.TaskArray.Count; i++)
                {
                    UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(allTaskInPnPacketArrays.ITaskArray[i].SetType, null, false);

                    if (cellType == UtranCellType.NeighborDetected || cellType == UtranCellType.DefinedNeighbor)
                    {
                        statusOk = true;
                        break;
                    }
                }

                // The first task's type decides whether to clear the set. The set is cleared when
                // that task is neither candidate nor active, or when any neighbor task was found;
                // for example, an active first task with no neighbor tasks keeps the set.
                UtranCellType status = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(allTaskInPnPacketArrays.ITaskArray[0].SetType, null, false);

                if ((status != UtranCellType.Candidate && status != UtranCellType.Active) || statusOk)
                {
                    NeighborSet.Clear();
                    NeighborSetChanged = true;
                }

                List<WcdmaNeighbor> neighborList = new List<WcdmaNeighbor>();
                // A null carrier marks that the one-time pruning for this packet has not yet
                // happened.
                Uarfcn serverOnUarfcn = null;

                for (int i = 0; i < allTaskInPnPacketArrays.ITaskArray.Count; i++)
                {
                    IePnPacketTaskInfo iePnPacketTaskInfo = allTaskInPnPacketArrays.ITaskArray[i];

                    // Tasks whose strongest filter energy is exactly zero contribute nothing.
                    if (allTaskInPnPacketArrays.TaskArray[i].GetStrongestFilterEnergy_dBx100() == 0)
                    {
                        continue;
                    }

                    UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(iePnPacketTaskInfo.SetType, null, false);

                    if (cellType == UtranCellType.NeighborDetected || cellType == UtranCellType.DefinedNeighbor)
                    {
                        var scramblingCode = new ScramblingCode((Int16)iePnPacketTaskInfo.SCR_CODE, true);

                        // On the first neighbor task only, the removal runs and the set is
                        // cleared. The UARFCN it returns then becomes the carrier of every
                        // neighbor that this packet reports.
                        if (serverOnUarfcn == null)
                        {
                            serverOnUarfcn = RemoveNeighborsOnServingOrActiveUarfcn();
                            NeighborSet.Clear();
                            NeighborSetChanged = true;
                        }

                        // A neighbor is kept when either its scramblingcode or its carrier is
                        // valid; a pair in which both are invalid is dropped.
                        if (scramblingCode.IsValid || serverOnUarfcn.IsValid)
                        {
                            neighborList.Add(new WcdmaNeighbor(new WcdmaUarfcnScramblingCode(serverOnUarfcn, scramblingCode), cellType == UtranCellType.NeighborDetected ? UtranNeighborTypeValue.DetectedNeighbor : UtranNeighborTypeValue.RegularNeighbor));
                        }
                    }
                }

                // If no neighbor task was seen, the list is empty and the completion step does
                // nothing.
                CompleteAnyMissingUarfcnsAndTransferToNeighborSet(neighborList, serverOnUarfcn);
            }
        }

        private void OnQualcommWcdmaCompressedModeInterFrequencyListSearch(QualcommWcdmaCompressedModeInterFrequencyListSearch msg)
        {
            // A message with an empty task array is skipped entirely, so its carrier is not
            // pruned.
            if (msg.TryDecodeMessage() && msg.AllTask.TaskArray.Count != 0)
            {
                // All neighbors on this message's carrier are removed first and then rebuilt from
                // this search; neighbors on other carriers stay as they are.
                RemoveNeighborsOnUarfcn(new Uarfcn((Int16)msg.CarrierChanNum));

                foreach (IeCompressedModeListSearchTask task in msg.AllTask.TaskArray)
                {
                    // CellSet 1 becomes a regular neighbor and CellSet 2 a detected neighbor;
                    // tasks with any other value are ignored.
                    if (task.CellSet == 1 || task.CellSet == 2)
                    {
                        var uarfcn = new Uarfcn((Int16)msg.CarrierChanNum);
                        var scramblingCode = new ScramblingCode((Int16)task.ScCodeIdx, true);
                        UtranNeighborTypeValue neighborType = task.CellSet == 1 ? UtranNeighborTypeValue.RegularNeighbor : UtranNeighborTypeValue.DetectedNeighbor;

                        if (scramblingCode.IsValid)
                        {
                            var newNeighbor = new WcdmaNeighbor(new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode), neighborType);

                            // The Contains check relies on WcdmaNeighbor equality to avoid
                            // duplicates, and the flag is raised only when something is actually
                            // added.
                            if (!NeighborSet.Contains(newNeighbor))
                            {
                                NeighborSet.Add(newNeighbor);
                                NeighborSetChanged = true;
                            }
                        }
                    }
                }
            }
        }

        private void OnQualcommWcdmaPnSearchLogPacketEdition2(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            if (msg.TryDecodeMessage() && msg.Validate())
            {
                var neighborList = new List<WcdmaNeighbor>();
                IeTasks tasks = msg.tasks;

                // Tasks on the active set on the frequency of interest are collected as regular
                // neighbors with an invalid carrier, so that definedNeighbors can guess which
                // carrier is being measured.
                IReadOnlyList<WcdmaNeighborWithAdditionalInfo> neighborCarrierInfoTuples = ExtractInterFrequencyNeighborInfo(tasks.SRCHLOG_INPUT_TASK_INFO);

                Uarfcn interFrequecyUarfcn = definedNeighbors.GuessInterFrequencyUarfcnFromKnownNeighborList(neighborCarrierInfoTuples);

                // Candidate carriers that the carrier_info index (0 or 1) selects from, through
                // TryGetUarfcnFromPossibleList.
                IReadOnlyList<Uarfcn> possibleUarfcnList = GetPossibleUarfcnList();

                // Tracks the carriers already pruned in this message, so that
                // RemoveNeighborsOnUarfcn runs at most once per carrier per message.
                var uarfcnsRemoved = new HashSet<Uarfcn>();

                // The count comes from the input tasks, and the result task at the same index
                // supplies the energies.
                for (int i = 0; i < msg.tasks.SRCHLOG_INPUT_TASK_INFO.Count; i++)
                {
                    IeSpecifiedInputTask inputTaskInfo = tasks.SRCHLOG_INPUT_TASK_INFO[i];
                    IeSpecifiedResultTask resultTask = tasks.SRCHLOG_TASK_INFO[i];

                    Uarfcn uarfcn = TryGetUarfcnFromPossibleList(inputTaskInfo, possibleUarfcnList, interFrequecyUarfcn);
                    // The default level is the PN filter energy in hundredths of a dB; for
                    // example, a raw value of -1250 gives -12.5 dB.
                    var pilotEcIo = new EcNo(resultTask.GetPnFilterEnergy() / 100.0, Unit.Decibel);

                    // When the calculated value is valid, it takes the place of the filter-energy
                    // level below.
                    EcNo calculatedCpichEcN0 = CalculateEcno(inputTaskInfo, resultTask);

                    if (calculatedCpichEcN0.IsValid)
                    {
                        pilotEcIo = calculatedCpichEcN0;
                    }

                    // A level of zero (or with no value), such as a raw filter energy of 0, drops
                    // the task before any pruning happens.
                    if (!ValidEcNo(pilotEcIo))
                    {
                        continue;
                    }

                    UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(inputTaskInfo.SetType, null, false);

                    if (cellType == UtranCellType.NeighborDetected || cellType == UtranCellType.DefinedNeighbor)
                    {
                        var pilotPnPosition = new ScramblingCode((Int16)inputTaskInfo.SCR_CODE, true);

                        // With a valid carrier, that carrier's neighbors are pruned once. With an
                        // invalid carrier, pruning happens only while nothing has been pruned yet
                        // in this message and carrier_info is 0; in that case neighbors whose
                        // carrier is InvalidValue are removed once.
                        if (uarfcn.IsValid)
                        {
                            if (!uarfcnsRemoved.Contains(uarfcn))
                            {
                                RemoveNeighborsOnUarfcn(uarfcn);
                                uarfcnsRemoved.Add(uarfcn);
                            }
                        }
                        else if (!uarfcnsRemoved.Any())
                        {
                            {
                                // The carrier_info inside OptionalLeq2 is checked first;
                                // OptionalCarrier_info is read only when OptionalLeq2 is absent or
                                // its carrier_info is not 0.
                                if (inputTaskInfo.OptionalLeq2 != null && inputTaskInfo.OptionalLeq2.Carrier_info == 0)
                                {
                                    RemoveNeighborsOnUarfcn(Uarfcn.InvalidValue);
                                    uarfcnsRemoved.Add(Uarfcn.InvalidValue);
                                }
                                else
                                {
                                    byte? tmp = inputTaskInfo.OptionalCarrier_info;
                                    if (tmp.HasValue)
                                    {
                                        if (inputTaskInfo.OptionalCarrier_info.Value == 0)
                                        {
                                            RemoveNeighborsOnUarfcn(Uarfcn.InvalidValue);
                                            uarfcnsRemoved.Add(Uarfcn.InvalidValue);
                                        }
                                    }
                                }
                            }

                        }

                        // A neighbor is kept when its scramblingcode or its resolved carrier is
                        // valid.
                        if (pilotPnPosition.IsValid || uarfcn.IsValid)
                        {
                            neighborList.Add(new WcdmaNeighbor(new WcdmaUarfcnScramblingCode(uarfcn, pilotPnPosition), cellType == UtranCellType.NeighborDetected ? UtranNeighborTypeValue.DetectedNeighbor : UtranNeighborTypeValue.RegularNeighbor));
                        }
                    }
                }

                // Passing InvalidValue means pairs that are not valid are rebuilt with an invalid
                // carrier rather than given a real one.
                CompleteAnyMissingUarfcnsAndTransferToNeighborSet(neighborList, Uarfcn.InvalidValue);
            }
        }

        /// <summary>
        /// Only tasks on the active set on the frequency of interest produce entries; each becomes
        /// a regular neighbor with an invalid carrier, marked as inter-frequency.
        /// </summary>
        private static IReadOnlyList<WcdmaNeighborWithAdditionalInfo> ExtractInterFrequencyNeighborInfo(IEnumerable<IeSpecifiedInputTask> inputTaskInfo)
        {
            var tupleList = new List<WcdmaNeighborWithAdditionalInfo>();

            foreach (IeSpecifiedInputTask specifiedInputTask in inputTaskInfo)
            {
                if (specifiedInputTask.SetType == TaskCellSetType.ActiveSetOnFrequencyOfInterest)
                {
                    var scramblingCode = new ScramblingCode((Int16)specifiedInputTask.SCR_CODE, true);
                    var wcdmaUarfcnSc = new WcdmaUarfcnScramblingCode(Uarfcn.InvalidValue, scramblingCode);
                    var wcdmaNeighbor = new WcdmaNeighbor(wcdmaUarfcnSc, UtranNeighborTypeValue.RegularNeighbor);

                    tupleList.Add(new WcdmaNeighborWithAdditionalInfo(wcdmaNeighbor, UtranNeighborFrequencyType.InterFrequency));
                }
            }

            return tupleList;
        }

        /// <summary>
        /// The value starts at 100 dB, so the ValidEcNo checks below always pass. It is replaced by
        /// the first antenna's first instantaneous energy divided by 100 when carrier_info equals 1
        /// and that energy is present; for example, -850 gives -8.5 dB. Otherwise the method
        /// returns 100 dB.
        /// </summary>
        private static EcNo CalculateEcno(IeSpecifiedInputTask taskInfo, IeSpecifiedResultTask resultTask)
        {
            var cpichEcN0 = new EcNo(100.0, Unit.Decibel);

            if (taskInfo.OptionalLeq2 != null && taskInfo.OptionalLeq2.Carrier_info == 1 && ValidEcNo(cpichEcN0))
            {
                int? cpichRscpFirstAntenna = resultTask.instantaneousEnergiesFirstAntenna.InstantaneousEnergies[0].OptionalEng_dBx100;

                if (cpichRscpFirstAntenna.HasValue)
                {
                    cpichEcN0 = new EcNo(cpichRscpFirstAntenna.Value / 100.0, Unit.Decibel);
                }
            }
            else if (taskInfo.OptionalCarrier_info.HasValue && taskInfo.OptionalCarrier_info.Value == 1 && ValidEcNo(cpichEcN0))
            {
                int? cpichRscpFirstAntenna = resultTask.instantaneousEnergiesFirstAntenna.InstantaneousEnergies[0].OptionalEng_dBx100;

                if (cpichRscpFirstAntenna.HasValue)
                {
                    cpichEcN0 = new EcNo(cpichRscpFirstAntenna.Value / 100.0, Unit.Decibel);
                }
            }

            return cpichEcN0;
        }

        /// <summary>
        /// A missing value counts as 0, and any magnitude of 0.00001 dB or less is treated as
        /// invalid; for example, -3.2 dB passes and 0.000005 dB fails.
        /// </summary>
        private static bool ValidEcNo(EcNo cpichEcN0)
        {
            return Math.Abs(cpichEcN0.ToDouble(Unit.Decibel) ?? 0.0) > 0.00001;
        }

        /// <summary>
        /// A task on the frequency of interest takes the guessed inter-frequency carrier, or
        /// InvalidValue when that guess is null. Other set types, apart from the two
        /// another-frequency types, get InvalidValue. Carrier_info 0 selects the first possible
        /// carrier and 1 the second, but only when the list is long enough: with [10700, 10725] and
        /// carrier_info 1 the result is 10725, while with only [10700] it is InvalidValue. Because
        /// the checks run in order, an OptionalCarrier_info of 0 wins over an OptionalLeq2
        /// carrier_info of 1.
        /// </summary>
        private static Uarfcn TryGetUarfcnFromPossibleList(
            IeSpecifiedInputTask taskInfo, IReadOnlyList<Uarfcn> possibleUarfcns, Uarfcn interFrequencyUarfcn)
        {
            if (taskInfo.SetType == TaskCellSetType.ActiveSetOnFrequencyOfInterest)
            {
                return interFrequencyUarfcn ?? Uarfcn.InvalidValue;
            }

            if (taskInfo.SetType != TaskCellSetType.ActiveSetOnAnotherFrequency && taskInfo.SetType != TaskCellSetType.NSetOnAnotherFrequency)
            {
                return Uarfcn.InvalidValue;
            }

            if (taskInfo.OptionalLeq2 != null && taskInfo.OptionalLeq2.Carrier_info == 0 && possibleUarfcns.Count >= 1)
            {
                return possibleUarfcns[0];
            }

            byte? carrierInfo = taskInfo.OptionalCarrier_info;

            if (carrierInfo.HasValue && carrierInfo.Value == 0 && possibleUarfcns.Count >= 1)
            {
                return possibleUarfcns[0];
            }

            if (taskInfo.OptionalLeq2 != null && taskInfo.OptionalLeq2.Carrier_info == 1 && possibleUarfcns.Count >= 2)
            {
                return possibleUarfcns[1];
            }

            if (carrierInfo.HasValue && carrierInfo.Value == 1 && possibleUarfcns.Count >= 2)
            {
                return possibleUarfcns[1];
            }

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Serving carriers come before neighbor carriers, invalid carriers are filtered out, and
        /// Distinct keeps the first occurrence. Index 0 is therefore the first serving carrier
        /// whenever serving information is in context. An empty result becomes a single
        /// InvalidValue, so carrier_info 0 then resolves to an invalid carrier.
        /// </summary>
        private IReadOnlyList<Uarfcn> GetPossibleUarfcnList()
        {
            var possibleUarfcnList = new List<Uarfcn>();

            if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                possibleUarfcnList.AddRange(LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Where(servingCell => servingCell.Uarfcn.IsValid).Select(servingCell => servingCell.Uarfcn));
            }

            if (LatestWcdmaNeighborUarfcnScramblingCode.IsNotNullAndInContext())
            {
                possibleUarfcnList.AddRange(LatestWcdmaNeighborUarfcnScramblingCode.Value.Where(neighborCell => neighborCell.UarfcnScramblingCode.Uarfcn.IsValid).Select(neighborCell => neighborCell.UarfcnScramblingCode.Uarfcn));
            }

            if (!possibleUarfcnList.Any())
            {
                possibleUarfcnList.Add(Uarfcn.InvalidValue);
            }

            return possibleUarfcnList.Distinct().ToList();
        }

        /// <summary>
        /// This predicate selects the five list search versions for the shared receiver.
        /// </summary>
        private static bool IsListSearchMessage(IIdentifiable item)
        {
            return item.IsMessage(MessageIdentity.QualcommListSearchVersion2)
                   || item.IsMessage(MessageIdentity.QualcommListSearchVersion2B)
                   || item.IsMessage(MessageIdentity.QualcommListSearchVersion2C)
                   || item.IsMessage(MessageIdentity.QualcommListSearchVersion3)
                   || item.IsMessage(MessageIdentity.QualcommListSearchVersion5);
        }

        private void OnListSearchMessage(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each version is cast by its identity, and every version exposes contents of the
                // shared IeQualcommListSearchContents type; any other identity does nothing.
                switch (msg.Identity)
                {
                    case MessageIdentity.QualcommListSearchVersion2:
                        OnQualcommListSearch(((QualcommListSearchVersion2)msg).contents);
                        break;
                    case MessageIdentity.QualcommListSearchVersion2B:
                        OnQualcommListSearch(((QualcommListSearchVersion2B)msg).contents);
                        break;
                    case MessageIdentity.QualcommListSearchVersion2C:
                        OnQualcommListSearch(((QualcommListSearchVersion2C)msg).contents);
                        break;
                    case MessageIdentity.QualcommListSearchVersion3:
                        OnQualcommListSearch(((QualcommListSearchVersion3)msg).contents);
                        break;
                    case MessageIdentity.QualcommListSearchVersion5:
                        OnQualcommListSearch(((QualcommListSearchVersion5)msg).contents);
                        break;
                }
            }
        }

        /// <summary>
        /// The report is handled only when both optional RxAgc elements are either absent or within
        /// range.
        /// </summary>
        private void OnQualcommListSearch(IeQualcommListSearchContents contents)
        {
            IeQ_TaskArray_RxAgc rxAgc = contents.OptionalRxAgc;

            if (IsTaskArrayRxAgcValid(rxAgc))
            {
                IeQ_PnTaskArray_RxAgc pnRxAgc = contents.OptionalPnRxAgc;

                if (IsPnTaskArrayRxAgcValid(pnRxAgc))
                {
                    HandleListSearchContents(contents);
                }
            }
        }

        private void HandleListSearchContents(IeQualcommListSearchContents contents)
        {
            // A report whose finished and requested task counts differ is ignored without touching
            // the set.
            if (contents.AllTask.FinishedTaskArray.Count != contents.AllTask.TaskArray.Count)
            {
                return;
            }

            int taskCount = contents.AllTask.FinishedTaskArray.Count;
            // This is computed from TaskArray before the count check; its result is used only when
            // the report proceeds.
            bool reportHaveNeighbors = ReportHaveNeighbors(contents);

            if (taskCount <= 0)
            {
                return;
            }

            // If the first finished task has zero filter energy, the report is ignored and the set
            // is kept.
            if (contents.AllTask.FinishedTaskArray[0].GetFilterEnergy() == 0)
            {
                return;
            }

            // When the first task is candidate or active, the set is cleared only if the report
            // lists neighbors. Any other type of first task always clears the set.
            UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(contents.AllTask.TaskArray[0].ScWithCellSet, null, false);

            switch (cellType)
            {
                case UtranCellType.Candidate:
                case UtranCellType.Active:
                    if (reportHaveNeighbors)
                    {
                        NeighborSet.Clear();
                        NeighborSetChanged = true;
                    }

                    break;
                default:
                    NeighborSet.Clear();
                    NeighborSetChanged = true;
                    break;
            }

            List<WcdmaNeighbor> neighborList = new List<WcdmaNeighbor>();
            IeAllTaskInListSearch_ver2 currentTask = contents.AllTask;

            Uarfcn serverOnUarfcn = null;

            foreach (IeListSearchExtendedTask task in currentTask.TaskArray)
            {
                // Because && binds tighter than ||, this reads as (the combined cell set and
                // frequency type element is present and its FreqType is not 1) or the separate
                // CELL_SET is present. A task with FreqType 1 and no CELL_SET is skipped.
                if (task.ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE != null && task.ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE.FreqType != 1 || task.ScWithCellSet.OptionalCELL_SET != null)
                {
                    cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(task.ScWithCellSet, null, false);

                    if (cellType == UtranCellType.NeighborDetected || cellType == UtranCellType.DefinedNeighbor)
                    {
                        var scramblingCode = new ScramblingCode((Int16)task.ScWithCellSet.scramblingCode, true);

                        // As in the PN packet handler, the first neighbor task triggers a one-time
                        // removal and clearing, and the returned carrier is used for all neighbors
                        // in this report.
                        if (serverOnUarfcn == null)
                        {
                            serverOnUarfcn = RemoveNeighborsOnServingOrActiveUarfcn();
                            NeighborSet.Clear();
                            NeighborSetChanged = true;
                        }

                        if (scramblingCode.IsValid || serverOnUarfcn.IsValid)
                        {
                            UtranNeighborTypeValue neighborType = cellType == UtranCellType.NeighborDetected ? UtranNeighborTypeValue.DetectedNeighbor : UtranNeighborTypeValue.RegularNeighbor;
                            neighborList.Add(new WcdmaNeighbor(new WcdmaUarfcnScramblingCode(serverOnUarfcn, scramblingCode), neighborType));
                        }
                    }
                }
            }

            CompleteAnyMissingUarfcnsAndTransferToNeighborSet(neighborList, serverOnUarfcn);
        }

        /// <summary>
        /// Scans TaskArray and stops at the first task that maps to a detected or defined neighbor.
        /// </summary>
        private static bool ReportHaveNeighbors(IeQualcommListSearchContents contents)
        {
            var reportHaveNeighbors = false;

            foreach (IeListSearchExtendedTask task in contents.AllTask.TaskArray)
            {
                UtranCellType cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(task.ScWithCellSet, null, false);

                if (cellType == UtranCellType.NeighborDetected || cellType == UtranCellType.DefinedNeighbor)
                {
                    reportHaveNeighbors = true;
                    break;
                }
            }

            return reportHaveNeighbors;
        }

        /// <summary>
        /// An empty list changes nothing and leaves the flag alone. Otherwise, each neighbor whose
        /// pair is not Valid is given the supplied carrier while keeping its scramblingcode, and
        /// then appended to the set without any duplicate check.
        /// </summary>
        private void CompleteAnyMissingUarfcnsAndTransferToNeighborSet(IReadOnlyCollection<WcdmaNeighbor> newNeighborList, Uarfcn uarfcn)
        {
            if (newNeighborList.Count > 0)
            {
                foreach (WcdmaNeighbor wcdmaNeighbor in newNeighborList)
                {
                    if (!wcdmaNeighbor.UarfcnScramblingCode.Valid)
                    {
                        var scramblingCode = wcdmaNeighbor.UarfcnScramblingCode.ScramblingCode;
                        wcdmaNeighbor.UarfcnScramblingCode = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);
                    }

                    NeighborSet.Add(wcdmaNeighbor);
                }

                NeighborSetChanged = true;
            }
        }

        /// <summary>
        /// The accepted range, -1024 to 1023 inclusive, is that of a signed 11-bit value; an absent
        /// element is accepted.
        /// </summary>
        private static bool IsTaskArrayRxAgcValid(IeQ_TaskArray_RxAgc rxAgc)
        {
            return rxAgc == null || rxAgc.raw_RxAgc >= -1024 && rxAgc.raw_RxAgc <= 1023;
        }

        /// <summary>
        /// This applies the same rule as IsTaskArrayRxAgcValid to the PN task RxAgc element.
        /// </summary>
        private static bool IsPnTaskArrayRxAgcValid(IeQ_PnTaskArray_RxAgc rxAgc)
        {
            return rxAgc == null || rxAgc.raw_RxAgc >= -1024 && rxAgc.raw_RxAgc <= 1023;
        }
    }
}
