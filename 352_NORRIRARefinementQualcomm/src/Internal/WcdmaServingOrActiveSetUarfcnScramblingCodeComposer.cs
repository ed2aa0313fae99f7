/*
 * Builds the WCDMA serving or active-set list of (UARFCN, scrambling code) entries from many
 * Qualcomm diagnostic messages and passes each candidate list to the inherited CreateIfChanged.
 * Active-set messages carry the downlink frequency directly. List-search and PN-search messages
 * carry only scrambling codes, so their frequency is resolved through TryFindPrimaryUarfcn: first
 * the latest published active set, then a uniquely matching entry in knownNeighbors, then
 * latestKnownServingUarfcn. Neighbor-set, cell-ID and active-set messages keep those two fallback
 * fields current, and the HSDPA configuration stores a secondary-carrier cell that later
 * active-set lists append. The RRC state decides how many cells are taken: active-set handlers
 * keep only the first valid cell outside connected mode, and several search handlers stop after a
 * cell classified as Primary.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
    /// <summary>
    /// <para>Refiner for WcdmaServingOrActiveSetUarfcnScramblingCode using the Qualcomm protocol</para>
    /// </summary>
    /// <seealso cref="WcdmaServingOrActiveSetUarfcnScramblingCode"/>
    [ComposerDependency(MessageIdentity.QualcommActiveSet)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaActiveSetMultiCarrier)]
    [ComposerDependency(MessageIdentity.MobileWcdmaLogrecord16760)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaConfigurationVersion2)]
    [ComposerDependency(MessageIdentity.QualcommPnPacket)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2B)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion2C)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion3)]
    [ComposerDependency(MessageIdentity.QualcommListSearchVersion5)]
    [ComposerDependency((MessageIdentity)16679)]
    [ComposerDependency(MessageIdentity.QualcommCellReselection)]
    [ComposerDependency(MessageIdentity.QualcommNeighborSetMessageKey)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public class WcdmaServingOrActiveSetUarfcnScramblingCodeComposer : Shared.WcdmaServingOrActiveSetUarfcnScramblingCodeComposer
    {
        /// <summary>
        /// Cells from the most recent neighbor-set message, cleared and rebuilt on each one and
        /// holding only entries whose UARFCN and scrambling code are both valid; it is read to find
        /// a UARFCN when exactly one entry carries a given scrambling code.
        /// </summary>
        readonly List<WcdmaUarfcnScramblingCode> knownNeighbors;
        /// <summary>
        /// Last downlink UARFCN taken from an active-set, multi-carrier active-set,
        /// single-frequency neighbor-set or cell-ID message. It is reset to invalid when the RRC
        /// state is null or out of context, and it is the last fallback in TryFindPrimaryUarfcn.
        /// </summary>
        private Uarfcn latestKnownServingUarfcn;

        // Used for multi-carrier/dual cells
        WcdmaUarfcnScramblingCode secondaryCarrierHsServingCell;

        /// <summary>
        /// Combines the base task with one receiver per message identity. The five list-search
        /// versions share a single receiver that matches them with IsListSearchMessage and casts
        /// each one in OnListSearchMessage.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,

                ComposerTaskBuilder.Receive<QualcommActiveSet>(msg => msg.IsMessage(MessageIdentity.QualcommActiveSet), OnQualcommActiveSet),

                ComposerTaskBuilder.Receive<QualcommWcdmaActiveSetMultiCarrier>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaActiveSetMultiCarrier),
                    OnQualcommWcdmaActiveSetMultiCarrier),

                ComposerTaskBuilder.Receive<QualcommWcdmaCompressedModeInterFrequencyListSearch>(
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch),
                    OnQualcommWcdmaCompressedModeInterFrequencyListSearch),

                ComposerTaskBuilder.Receive<QualcommNewListSearchExtended>(msg => msg.IsMessage(MessageIdentity.MobileWcdmaLogrecord16760), OnQualcommNewListSearchExtended),

                ComposerTaskBuilder.Receive<QualcommPnPacket>(msg => msg.IsMessage(MessageIdentity.QualcommPnPacket), OnQualcommPnPacket),

                ComposerTaskBuilder.Receive<DecodedMessage>(IsListSearchMessage, OnListSearchMessage),

                ComposerTaskBuilder.Receive<QualcommWcdmaPnSearchLogPacketEdition2>(
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2), OnQualcommWcdmaPnSearchLogPacketEdition2),

                ComposerTaskBuilder.Receive<QualcommCellReselection>(msg => msg.IsMessage(MessageIdentity.QualcommCellReselection), OnQualcommCellReselection),

                ComposerTaskBuilder.Receive<QualcommNeighborSet>(msg => msg.IsMessage(MessageIdentity.QualcommNeighborSetMessageKey), OnQualcommNeighborSet),

                ComposerTaskBuilder.Receive<QualcommCellId>(msg => msg.IsMessage((MessageIdentity)16679), OnQualcommCellId),

                ComposerTaskBuilder.Receive<QualcommHsdpaConfigurationVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfigurationVersion2), OnQualcommHsdpaConfigurationVersion2)
                );
        }

        /// <summary>
        /// The base handler runs first. After that, a null or out-of-context RRC state clears the
        /// serving frequency.
        /// </summary>
        protected override void OnRrcState(RrcState ie)
        {
            base.OnRrcState(ie);

            // Reset to default values when transitioning from connected mode to idle mode.
            if (!LatestRrcState.IsNotNullAndInContext())
            {
                // Once this is invalid, GetUarfcnFromLatestKnownServingUarfcn returns invalid
                // until a new active-set, neighbor-set or cell-ID message sets it again.
                latestKnownServingUarfcn = Uarfcn.InvalidValue;
            }
        }

        /// <summary>
        /// Returns a fresh instance of this Qualcomm subclass, with empty state, rather than one of
        /// the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingOrActiveSetUarfcnScramblingCodeComposer();
        }

        /// <summary>
        /// Every cell in the message shares msg.Freq_Dl. Cells are added in array order while the
        /// scrambling code and the frequency are both valid. For example, when not connected and
        /// CellArray holds valid codes 10 and 20, the list becomes [(Freq_Dl, 10)], plus the stored
        /// secondary-carrier cell if there is one.
        /// </summary>
        void OnQualcommActiveSet(QualcommActiveSet msg)
        {
            if (msg.TryDecodeMessage())
            {
                var newSet = new List<WcdmaUarfcnScramblingCode>();
                var qualcommActiveSetUarfcn = new Uarfcn((short)msg.Freq_Dl);
                // Stored before any validity check. Readers of this field test IsValid themselves.
                latestKnownServingUarfcn = qualcommActiveSetUarfcn;

                foreach (var cell in msg.CellArray)
                {
                    var sc = new ScramblingCode((short)cell.PrimScCode, false);

                    if (sc.IsValid && qualcommActiveSetUarfcn.IsValid)
                    {
                        newSet.Add(new WcdmaUarfcnScramblingCode(qualcommActiveSetUarfcn, sc));
                        // Outside connected mode only one cell is taken. In connected mode every
                        // valid cell is kept.
                        if (!RrcStateConnected()) break; // only add first cell when idle
                    }
                }

                // The HSDPA secondary-carrier cell is appended after the primary cells. It is
                // published even when no primary cell was valid.
                if (secondaryCarrierHsServingCell != null)
                {
                    newSet.Add(secondaryCarrierHsServingCell);
                }

                // If no cell was collected and no secondary cell is stored, nothing is passed on,
                // and the previously published list stays as it is.
                if (newSet.Any())
                {
                    CreateIfChanged(msg.UtcTime, newSet);
                }
            }
        }

        /// <summary>
        /// Primary-carrier cells get UARFCN index 0 and secondary-carrier cells get index 1. Only
        /// the primary array is cut to one cell outside connected mode; all valid secondary cells
        /// are always added.
        /// </summary>
        void OnQualcommWcdmaActiveSetMultiCarrier(QualcommWcdmaActiveSetMultiCarrier msg)
        {
            if (msg.TryDecodeMessage())
            {
                var newSet = new List<WcdmaUarfcnScramblingCode>();
                // Only the primary downlink frequency updates latestKnownServingUarfcn.
                var primaryUarfcn = new Uarfcn((short)msg.PrimaryDownlinkUarfcn);
                latestKnownServingUarfcn = primaryUarfcn;

                // Primary cells
                foreach (var cell in msg.PrimaryActiveCells)
                {
                    var sc = new ScramblingCode((short)cell.PrimScCode, false);

                    if (sc.IsValid && primaryUarfcn.IsValid)
                    {
                        newSet.Add(new WcdmaUarfcnScramblingCode(primaryUarfcn, 0, sc));
                        if (!RrcStateConnected()) break; // only add first cell of Primary array when idle
                    }
                }

                // Secondary stuff
                var uarfcn2 = msg.OptionalSecondaryDownlinkUarfcn != null ? new Uarfcn((short)(msg.OptionalSecondaryDownlinkUarfcn)) : null;

                // If the message has no secondary frequency or no secondary cell array, the stored
                // HSDPA secondary-carrier cell fills that role instead.
                if ((uarfcn2 != null && msg.OptionalSecondaryActiveCells != null))
                {
                    //Secondary cells
                    foreach (var cell in msg.OptionalSecondaryActiveCells)
                    {
                        var sc = new ScramblingCode((short)cell.PrimScCode, false);

                        if (sc.IsValid && uarfcn2.IsValid)
                        {
                            // The array with secondary carrier cells will have index 1 for the UARFCN.
                            newSet.Add(new WcdmaUarfcnScramblingCode(uarfcn2, 1, sc));
                        }
                    }
                }
                else
                {
                    if (secondaryCarrierHsServingCell != null)
                    {
                        newSet.Add(secondaryCarrierHsServingCell);
                    }
                }

                if (newSet.Any())
                {
                    CreateIfChanged(msg.UtcTime, newSet);
                }
            }
        }

        /// <summary>
        /// Only tasks with CellSet 0 are used, and all of them share msg.CarrierChanNum. An empty
        /// task array publishes nothing.
        /// </summary>
        void OnQualcommWcdmaCompressedModeInterFrequencyListSearch(QualcommWcdmaCompressedModeInterFrequencyListSearch msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.AllTask.TaskArray.Count != 0)
                {
                    var newSet = new List<WcdmaUarfcnScramblingCode>();
                    var uarfcn = new Uarfcn((short)msg.CarrierChanNum);

                    foreach (var task in msg.AllTask.TaskArray)
                    {
                        if (task.CellSet == 0) // Active Set
                        {
                            // Here the scrambling code is built from ScCodeIdx with the flag set
                            // to true, as in the search handlers, unlike the active-set handlers.
                            var sc = new ScramblingCode((short)(task.ScCodeIdx), true);

                            if (uarfcn.IsValid && sc.IsValid)
                            {
                                newSet.Add(new WcdmaUarfcnScramblingCode(uarfcn, sc));
                                // Outside connected mode the loop stops at the first valid
                                // active-set task.
                                if (!RrcStateConnected()) break; // only add first cell when idle
                            }
                        }
                    }

                    if (newSet.Any())
                    {
                        CreateIfChanged(msg.UtcTime, newSet);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the RRC state is null or out of context, so both cases count as not
        /// connected.
        /// </summary>
        private bool RrcStateConnected()
        {
            return this.LatestRrcState.IsNotNullAndInContext() && LatestRrcState.Value == RrcStateValue.Connected;
        }

        /// <summary>
        /// The task and finished-task arrays are walked in parallel up to the finished-task count.
        /// Cells are classified with the zero-types flag set to false, and entries with zero
        /// filtered energy are skipped. The UARFCN is looked up from the first accepted scrambling
        /// code and reused for every later cell once it is valid.
        /// </summary>
        void OnQualcommNewListSearchExtended(QualcommNewListSearchExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ValidateNewListSearch(msg.AllTask, LatestRrcState))
                {
                    var newCellList = new List<WcdmaUarfcnScramblingCode>();
                    Uarfcn uarfcn = null;

                    for (var i = 0; i < msg.AllTask.FinishedTaskArray.Count; i++)
                    {
                        var cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(msg.AllTask.TaskArray[i].ScWithCellSet, LatestRrcState, false);

                        if (cellType == UtranCellType.Primary || cellType == UtranCellType.NonPrimaryActiveSet)
                        {
                            var filterEnergy = msg.AllTask.FinishedTaskArray[i].FiltEnr;

                            if (filterEnergy != 0)
                            {
                                var scramblingCode = new ScramblingCode((short)(msg.AllTask.TaskArray[i].ScWithCellSet.scramblingCode), true);

                                if (uarfcn == null || !uarfcn.IsValid)
                                {
                                    // common freq is not defined, try find it among the active set and neighbors
                                    uarfcn = TryFindPrimaryUarfcn(scramblingCode);
                                }

                                // A cell without a resolvable frequency is still accepted when no
                                // current list exists, so that a first list can be built. Such a
                                // cell may carry an invalid UARFCN.
                                if (BothUarfcnAndScramblingCodeAreValid(uarfcn, scramblingCode) || !CurrentCellListValid())
                                {
                                    newCellList.Add(new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode));
                                    // A Primary cell ends the scan. For example, tasks classified
                                    // NonPrimaryActiveSet 30, Primary 40, NonPrimaryActiveSet 50
                                    // give the list [30, 40].
                                    if (cellType == UtranCellType.Primary) break; // Old cell list is invalid, only add first cell
                                }
                            }
                        }
                    }

                    if (newCellList.Any())
                    {
                        // Any cell that was added while the frequency was still invalid gets the
                        // finally resolved frequency here.
                        var optionalUpdatedCellList = UpdateCellsWithOptionalUarfcn(uarfcn, newCellList);
                        CreateIfChanged(msg.UtcTime, optionalUpdatedCellList);
                    }
                }
            }
        }

        /// <summary>
        /// Only tasks of the ActiveSet set type are considered, and each is classified by set type
        /// together with the zero-types flag for the whole message. Unlike the list-search
        /// handlers, no filter-energy test is applied.
        /// </summary>
        void OnQualcommPnPacket(QualcommPnPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.Validate())
                {
                    var taskArrays = msg.AllTask.TaskArrays;
                    var zeroTypesPresent = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CheckZeroTypes(taskArrays, this.LatestRrcState);

                    var newCellList = new List<WcdmaUarfcnScramblingCode>();
                    Uarfcn uarfcn = null;

                    foreach (var task in taskArrays.ITaskArray)
                    {
                        if (task.SetType == TaskCellSetType.ActiveSet)
                        {
                            var pnCellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(task.SetType, this.LatestRrcState, zeroTypesPresent);
                            if (pnCellType == UtranCellType.Primary || pnCellType == UtranCellType.NonPrimaryActiveSet)
                            {
                                var newCell = new ScramblingCode((short)task.SCR_CODE, true);

                                if (uarfcn == null || !uarfcn.IsValid)
                                {
                                    uarfcn = TryFindPrimaryUarfcn(newCell);
                                }

                                if (BothUarfcnAndScramblingCodeAreValid(uarfcn, newCell) || !CurrentCellListValid())
                                {
                                    newCellList.Add(new WcdmaUarfcnScramblingCode(uarfcn, newCell));
                                    // As in the list-search handlers, the first Primary cell ends
                                    // the scan.
                                    if (pnCellType == UtranCellType.Primary) break; // Old cell list is invalid, only add first cell
                                }
                            }
                        }
                    }

                    if (newCellList.Any())
                    {
                        var optionalUpdatedCellList = UpdateCellsWithOptionalUarfcn(uarfcn, newCellList);
                        CreateIfChanged(msg.UtcTime, optionalUpdatedCellList);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the latest published list is present, in context and non-empty. When it
        /// is false, the search handlers accept cells even without a valid UARFCN.
        /// </summary>
        bool CurrentCellListValid()
        {
            return LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext() && LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Any();
        }

        /// <summary>
        /// Checks for null before reading IsValid, so it can be given the unresolved null UARFCN of
        /// a handler's first iteration.
        /// </summary>
        private static bool BothUarfcnAndScramblingCodeAreValid(Uarfcn uarfcn, ScramblingCode sc)
        {
            return sc != null && uarfcn != null && uarfcn.IsValid && sc.IsValid;
        }

        /// <summary>
        /// Splits tasks by carrier. A task counts as primary when either carrier field equals 0,
        /// and as secondary when both fields are absent. Secondary cells take their frequency only
        /// from the active set at index 1 and skip the energy test. Primary cells require non-zero
        /// PN filter energy from the result at the same index i and use the full primary lookup. No
        /// cell ends the scan early.
        /// </summary>
        void OnQualcommWcdmaPnSearchLogPacketEdition2(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.Validate())
            {
                // The zero-types flag is computed once from both task arrays and applies to every
                // task in the message.
                var includesZeroType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CheckZeroTypes(msg.tasks.SRCHLOG_INPUT_TASK_INFO, msg.tasks.SRCHLOG_TASK_INFO, LatestRrcState);
                var newCellList = new List<WcdmaUarfcnScramblingCode>();
                var taskCount = msg.tasks.SRCHLOG_INPUT_TASK_INFO.Count;
                Uarfcn primaryUarfcn = null;
                Uarfcn secondaryUarfcn = null;

                for (int i = 0; i < taskCount; i++)
                {
                    var task = msg.tasks.SRCHLOG_INPUT_TASK_INFO[i];
                    var isPrimaryCarrier = (task.OptionalLeq2 != null && task.OptionalLeq2.Carrier_info == 0) ||
                                           (task.OptionalCarrier_info != null && task.OptionalCarrier_info.Value == 0);

                    if (!isPrimaryCarrier) // secondary carrier
                    {
                        var cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(task.SetType, this.LatestRrcState, includesZeroType);
                        if (cellType == UtranCellType.Primary || cellType == UtranCellType.NonPrimaryActiveSet)
                        {
                            var newCell = new ScramblingCode((short)task.SCR_CODE, true);

                            if (secondaryUarfcn == null || !secondaryUarfcn.IsValid)
                            {
                                secondaryUarfcn = TryFindSecondaryUarfcn(newCell);
                            }

                            if (BothUarfcnAndScramblingCodeAreValid(secondaryUarfcn, newCell) || !CurrentCellListValid())
                            {
                                newCellList.Add(new WcdmaUarfcnScramblingCode(secondaryUarfcn, 1, newCell));
                            }
                        }
                    }
                    else //primary carrier
                    {
                        var cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(task.SetType, this.LatestRrcState, includesZeroType);
                        if (cellType == UtranCellType.Primary || cellType == UtranCellType.NonPrimaryActiveSet)
                        {
                            // Results are paired with input tasks by position, so both arrays are
                            // read with the same index.
                            var result = msg.tasks.SRCHLOG_TASK_INFO[i];

                            if (QualcommMessageExtensions.GetPnFilterEnergy(result) != 0)
                            {
                                var newCell = new ScramblingCode((short)task.SCR_CODE, true);

                                // The first primary-carrier cell resolves the frequency. The
                                // helpers return Uarfcn.InvalidValue rather than null, so the
                                // IsValid read below is reached with a non-null value.
                                if (primaryUarfcn == null)
                                {
                                    primaryUarfcn = TryFindPrimaryUarfcn(newCell);
                                }

                                // While the frequency is still invalid, the lookup is repeated,
                                // because its result depends on the scrambling code passed in.
                                if (primaryUarfcn.IsValid != true)
                                {
                                    primaryUarfcn = TryFindPrimaryUarfcn(newCell);
                                }

                                if (BothUarfcnAndScramblingCodeAreValid(primaryUarfcn, newCell) || !CurrentCellListValid())
                                {
                                    newCellList.Add(new WcdmaUarfcnScramblingCode(primaryUarfcn, 0, newCell));
                                }
                            }
                        }
                    }
                }

                if (newCellList.Any())
                {
                    // Only the primary frequency fills gaps. Every cell with an invalid UARFCN,
                    // primary or secondary, gets primaryUarfcn, and each cell keeps its own index.
                    var optionalUpdatedCellList = UpdateCellsWithOptionalUarfcn(primaryUarfcn, newCellList);
                    CreateIfChanged(msg.UtcTime, optionalUpdatedCellList);
                }
            }
        }

        /// <summary>
        /// Matches the five list-search versions routed to OnListSearchMessage. Each version is
        /// cast to its concrete type there.
        /// </summary>
        static bool IsListSearchMessage(IIdentifiable item)
        {
            return item.IsMessage(MessageIdentity.QualcommListSearchVersion2) ||
                   item.IsMessage(MessageIdentity.QualcommListSearchVersion2B) ||
                   item.IsMessage(MessageIdentity.QualcommListSearchVersion2C) ||
                   item.IsMessage(MessageIdentity.QualcommListSearchVersion3) ||
                   item.IsMessage(MessageIdentity.QualcommListSearchVersion5);
        }

        /// <summary>
        /// Each version is cast to its own type and reduced to its shared contents element, so one
        /// handler covers all five. An identity outside the switch decodes but is not handled
        /// further.
        /// </summary>
        void OnListSearchMessage(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                switch (msg.Identity)
                {
                    case MessageIdentity.QualcommListSearchVersion2:
                        OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2)msg).contents);
                        break;
                    case MessageIdentity.QualcommListSearchVersion2B:
                        OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2B)msg).contents);
                        break;

                    case MessageIdentity.QualcommListSearchVersion2C:
                        OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2C)msg).contents);
                        break;

                    case MessageIdentity.QualcommListSearchVersion3:
                        OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion3)msg).contents);
                        break;

                    case MessageIdentity.QualcommListSearchVersion5:
                        OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion5)msg).contents);
                        break;
                }
            }
        }

        void OnQualcommListSearch(UtcTime utcTime, IeQualcommListSearchContents contents)
        {
            // The search needs a non-empty task array whose length equals the finished-task array,
            // which keeps the positional lookup further down within range.
            if (contents.AllTask.TaskArray.Count > 0 &&
                contents.AllTask.TaskArray.Count == contents.AllTask.FinishedTaskArray.Count)
            {
                var zeroTypesPresent = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CheckZeroTypes(contents.AllTask, LatestRrcState);
                var newCellList = new List<WcdmaUarfcnScramblingCode>();
                Uarfcn uarfcn = null;

                foreach (var task in contents.AllTask.TaskArray)
                {
                    var cellSetAndFreqType = task.ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE;
                    // Tasks whose optional cell-set field has FreqType 1 are skipped. Tasks
                    // without that field are kept.
                    if (cellSetAndFreqType != null && cellSetAndFreqType.FreqType == 1)
                    {
                        continue;
                    }

                    var cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(task.ScWithCellSet, LatestRrcState, zeroTypesPresent);

                    if (cellType == UtranCellType.Primary || cellType == UtranCellType.NonPrimaryActiveSet)
                    {
                        // The finished entry is paired with its task by the task's position in
                        // TaskArray.
                        var finishedTask = contents.AllTask.FinishedTaskArray[contents.AllTask.TaskArray.IndexOf(task)];
                        var filterEnergy = QualcommMessageExtensions.GetFilterEnergy(finishedTask);

                        if (filterEnergy != 0)
                        {
                            var scramblingCode = new ScramblingCode((short)task.ScWithCellSet.scramblingCode, true);

                            if (uarfcn == null || !uarfcn.IsValid)
                            {
                                // common freq is not defined, try find it among the active set and neighbors
                                uarfcn = TryFindPrimaryUarfcn(scramblingCode);
                            }

                            if (BothUarfcnAndScramblingCodeAreValid(uarfcn, scramblingCode) || !CurrentCellListValid())
                            {
                                newCellList.Add(new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode));
                                // A Primary cell ends the scan, as in the other list-search
                                // handlers.
                                if (cellType == UtranCellType.Primary) break; // Old cell list is invalid, only add first cell
                            }
                        }
                    }
                }

                if (newCellList.Any())
                {
                    var optionalUpdatedCellList = UpdateCellsWithOptionalUarfcn(uarfcn, newCellList);
                    CreateIfChanged(utcTime, optionalUpdatedCellList);
                }
            }
        }

        /// <summary>
        /// Returns the input unchanged when the common frequency is null or invalid. Otherwise it
        /// builds new entries in which each invalid UARFCN is replaced by the common one, keeping
        /// the index and the scrambling code. For example, common 10700 and [(invalid, 0, 100),
        /// (10713, 0, 200)] give [(10700, 0, 100), (10713, 0, 200)].
        /// </summary>
        private static IEnumerable<WcdmaUarfcnScramblingCode> UpdateCellsWithOptionalUarfcn(Uarfcn uarfcn, IEnumerable<WcdmaUarfcnScramblingCode> listToCreate)
        {
            if (uarfcn != null && uarfcn.IsValid)
            {
                var createWithCommonUarfcn = new List<WcdmaUarfcnScramblingCode>();

                foreach (var cell in listToCreate)
                {
                    var tmpUarfcn = cell.Uarfcn != null && cell.Uarfcn.IsValid ? cell.Uarfcn : uarfcn;
                    var tmpScramblingCode = cell.ScramblingCode;

                    createWithCommonUarfcn.Add(new WcdmaUarfcnScramblingCode(tmpUarfcn, cell.UarfcnIndex, tmpScramblingCode));
                }

                return createWithCommonUarfcn;
            }

            return listToCreate;
        }

        /// <summary>
        /// Tries three sources in order and stops at the first valid one: the active-set entry at
        /// index 0 for this code, a unique neighbor with this code, then the last serving
        /// frequency. If all three fail, the result is Uarfcn.InvalidValue.
        /// </summary>
        Uarfcn TryFindPrimaryUarfcn(ScramblingCode sc)
        {
            var uarfcn = GetPrimaryUarfcnFromActiveSet(sc);

            if (uarfcn.IsValid != true)
            {
                uarfcn = GetUarfcnFromKnownNeighbors(sc);
            }

            if (uarfcn.IsValid != true)
            {
                uarfcn = GetUarfcnFromLatestKnownServingUarfcn();
            }

            return uarfcn;
        }

        /// <summary>
        /// Secondary-carrier frequencies come only from the active set at index 1. There is no
        /// neighbor or serving fallback.
        /// </summary>
        Uarfcn TryFindSecondaryUarfcn(ScramblingCode sc)
        {
            return GetSecondaryUarfcnFromActiveSet(sc);
        }

        /// <summary>
        /// Asks the latest published list for the UARFCN paired with sc at index 0. A missing list
        /// or a null answer becomes Uarfcn.InvalidValue.
        /// </summary>
        private Uarfcn GetPrimaryUarfcnFromActiveSet(ScramblingCode sc)
        {
            Uarfcn activeSetUarfcn = null;
            if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                activeSetUarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.FindUarfcnForScramblingCode(sc, 0);
            }

            return activeSetUarfcn ?? Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Same as the primary lookup, but at index 1.
        /// </summary>
        private Uarfcn GetSecondaryUarfcnFromActiveSet(ScramblingCode sc)
        {
            Uarfcn activeSetUarfcn = null;
            if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                activeSetUarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.FindUarfcnForScramblingCode(sc, 1);
            }

            return activeSetUarfcn ?? Uarfcn.InvalidValue;
        }

        /// <summary>
        /// A code heard on two neighbor frequencies is ambiguous and yields invalid. For example,
        /// code 77 listed on both 10700 and 10713 resolves to nothing.
        /// </summary>
        private Uarfcn GetUarfcnFromKnownNeighbors(ScramblingCode sc)
        {
            if (IsNeighborScramblingCodeUnique(sc))
            {
                var cell = knownNeighbors.Find((wcdmaCell) => wcdmaCell.ScramblingCode.Equals(sc));
                return cell.Uarfcn;
            }

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Never returns null: an unset or invalid field maps to Uarfcn.InvalidValue.
        /// </summary>
        private Uarfcn GetUarfcnFromLatestKnownServingUarfcn()
        {
            return latestKnownServingUarfcn != null && latestKnownServingUarfcn.IsValid ? latestKnownServingUarfcn : Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Used only while the serving cell is not completely defined. The first reselection entry
        /// then provides the serving cell, provided its UARFCN, scrambling code and calculated
        /// Ec/Io are all valid, and it is published as a single-entry list.
        /// </summary>
        void OnQualcommCellReselection(QualcommCellReselection msg)
        {
            if (msg.TryDecodeMessage() && msg.WcdmaCellArray.Any())
            {
                if (!ServingCellCompletelyDefined())
                {
                    // Serving cell is incomplete so reselection indication provide missing UARFCN and scrambling code.
                    var firstElement = msg.WcdmaCellArray.First();
                    var uarfcn = new Uarfcn((short)firstElement.UARFCN);
                    var scramblingCode = new ScramblingCode((short)firstElement.PSC, false);
                    var pilotStrength = firstElement.CalculatedEcIo;

                    if (uarfcn.IsValid && scramblingCode.IsValid && pilotStrength.IsValid)
                    {
                        var newTuple = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);

                        CreateIfChanged(msg.UtcTime, new[] { newTuple });
                    }
                }
            }
        }

        /// <summary>
        /// Counts as defined when the latest list is present, in context and non-empty, and its
        /// first entry is Valid. Later entries are not checked.
        /// </summary>
        private bool ServingCellCompletelyDefined()
        {
            return LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext() &&
                   LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Any() &&
                   LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Valid;
        }


        /// <summary>
        /// Each message replaces the neighbor list completely, and entries with an invalid UARFCN
        /// or scrambling code are dropped.
        /// </summary>
        void OnQualcommNeighborSet(QualcommNeighborSet msg)
        {
            if (msg.TryDecodeMessage())
            {
                // In some cases the QualcommCellId doesn't reflect the serving cell and is not reliable,
                // therefore we use this to add Uarfcn.
                knownNeighbors.Clear();

                // A single listed frequency is taken as the serving one. With two or more
                // frequencies, latestKnownServingUarfcn is left unchanged.
                if (msg.FreqArray.Count == 1)
                {
                    var uarfcn = new Uarfcn((short)msg.FreqArray[0].Freq_Dl);
                    latestKnownServingUarfcn = uarfcn;
                }

                foreach (var freq in msg.FreqArray)
                {
                    var uarfcn = new Uarfcn((short)freq.Freq_Dl);

                    foreach (var cell in freq.CellArray)
                    {
                        var scramblingCode = new ScramblingCode((short)cell.PrimScCode, false);
                        if (BothUarfcnAndScramblingCodeAreValid(uarfcn, scramblingCode))
                        {
                            knownNeighbors.Add(new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always overwrites the serving frequency. When the published list has exactly one cell
        /// with a different UARFCN, that cell is republished with the new frequency and its
        /// scrambling code kept. Lists of two or more cells are left unchanged.
        /// </summary>
        void OnQualcommCellId(QualcommCellId msg)
        {
            if (msg.TryDecodeMessage())
            {
                latestKnownServingUarfcn = new Uarfcn((short)msg.Uarfcn_Dl);

                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count == 1)
                    {
                        var servingOrActiveSetCellTuple = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0];

                        if (latestKnownServingUarfcn != servingOrActiveSetCellTuple.Uarfcn)
                        {
                            var tempSet = new WcdmaUarfcnScramblingCode(latestKnownServingUarfcn, servingOrActiveSetCellTuple.ScramblingCode);
                            CreateIfChanged(msg.UtcTime, new []{tempSet});
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The count must be exactly 1. Both zero matches and duplicate matches count as not
        /// unique.
        /// </summary>
        bool IsNeighborScramblingCodeUnique(ScramblingCode sc)
        {
            return knownNeighbors.Count(item => item.ScramblingCode.Equals(sc)) == 1;
        }


        /// <summary>
        /// Acts only when the message contains a channel configuration. With a valid secondary
        /// frequency and code, it stores the cell and merges it into the current list. Otherwise it
        /// clears the stored cell so that later active-set lists stop appending it.
        /// </summary>
        void OnQualcommHsdpaConfigurationVersion2(QualcommHsdpaConfigurationVersion2 msg)
        {
            if (msg.ContainsChannelConfiguration())
            {
                var uarfcn2 = msg.GetSecondaryUarfcn();
                var scramblingCode2 = msg.GetSecondaryScramblingCode();

                if (uarfcn2.IsValid && scramblingCode2.IsValid)
                {
                    //has both
                    secondaryCarrierHsServingCell = new WcdmaUarfcnScramblingCode(uarfcn2, 1, scramblingCode2);
                    UpdateCurrentActiveSetCellsWithSecondaryCarrierInfo(msg.UtcTime);
                }
                else
                {
                    secondaryCarrierHsServingCell = null;
                }
            }
        }

        /// <summary>
        /// Update the current active set (if present) with information about secondary cells.
        /// For this refiner we assume the ssecondary cells are part of the active set.
        /// </summary>
        private void UpdateCurrentActiveSetCellsWithSecondaryCarrierInfo(UtcTime utcTime)
        {
            if (!this.LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext() ||
                this.LatestWcdmaServingOrActiveSetUarfcnScramblingCode.FindIndexOfScramblingCodeAndUarfcn(this.secondaryCarrierHsServingCell) != -1)
            {
                // There is no current active set, or it already contains the secondary carrier cells (the measurements are sent in order primary then secondary).
                return;
            }

            // Copy the current active set.
            List<WcdmaUarfcnScramblingCode> newScramblingCodes =
                new List<WcdmaUarfcnScramblingCode>(this.LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value);

            // The only caller sets this field just before the call.
            if (this.secondaryCarrierHsServingCell != null)
            {
                // Add the secondary carrier serving cell to the current list of active set cells.
                newScramblingCodes.Add(this.secondaryCarrierHsServingCell);
            }

            // Publishes the copied list with the secondary cell added at the end, leaving the
            // published list object itself unmodified.
            this.CreateIfChanged(utcTime, newScramblingCodes);

            return;
        }
    }
}
