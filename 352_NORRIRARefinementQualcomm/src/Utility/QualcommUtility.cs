/*
 * Static helpers that turn raw values from decoded Qualcomm log records into the refinement
 * layer's domain values. Lookup tables map bearer indices, coding schemes, AMR frame rates, bands
 * and E-TFCI/TTI pairs, and range checks replace out-of-range RSRQ, RSRP, RSSI and network-code
 * values with invalid markers. Search-task helpers classify UTRAN cells from cell-set fields and
 * RRC state. The CheckZeroTypes overloads compute the flag that GetCellType and GetPnCellType take
 * as their foundMoreThanOneZeroType argument. The RLC acknowledged-mode helpers keep each
 * channel's previous counters in static dictionaries and turn the difference to the next report
 * into ratios and throughputs, so that state is shared process-wide and depends on messages
 * arriving in time order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using PdchUtilizationStatistics = NORRIRA.Refinement.Utility.PdchUtilizationStatistics;

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1001:CodeWithinRegion", Justification = "Reviewed. Suppression is OK here.")]
    internal static class QualcommUtility
    {
        /// <summary>
        /// Fixed delay bounds, exposed read-only through QualcommThroughputMinDelay and
        /// QualcommThroughputMaxDelay further down.
        /// </summary>
        private const double QualcommThroughputMinimumDelay = 0.9;
        private const double QualcommThroughputMaximumDelay = 5;

        public const double QualcommReceivedPowerMinimum = -120;
        public const double QualcommReceivedPowerMaximum = 10;

        /// <summary>
        /// Maps the one-based Qualcomm radio bearer index to the bearer enum. It is filled once in
        /// the static constructor and only read afterwards, through ConvertQualcommRbIndex.
        /// </summary>
        private static readonly Dictionary<int, EpsRlcRadioBearerId> QualcommEpsRlcRadioBearerIdConverter;

        /// <summary>
        /// Indices 1 to 32 map in order to Drb1 to Drb32, and the two indices after them map to
        /// Srb0 and Srb1. Dictionary.Add throws on a repeated key, so adding an entry requires a
        /// new index.
        /// </summary>
        static QualcommUtility()
        {
            QualcommEpsRlcRadioBearerIdConverter = new Dictionary<int, EpsRlcRadioBearerId>();
            QualcommEpsRlcRadioBearerIdConverter.Add(1, EpsRlcRadioBearerId.Drb1);
            QualcommEpsRlcRadioBearerIdConverter.Add(2, EpsRlcRadioBearerId.Drb2);
            QualcommEpsRlcRadioBearerIdConverter.Add(3, EpsRlcRadioBearerId.Drb3);
            QualcommEpsRlcRadioBearerIdConverter.Add(4, EpsRlcRadioBearerId.Drb4);
            QualcommEpsRlcRadioBearerIdConverter.Add(5, EpsRlcRadioBearerId.Drb5);
            QualcommEpsRlcRadioBearerIdConverter.Add(6, EpsRlcRadioBearerId.Drb6);
            QualcommEpsRlcRadioBearerIdConverter.Add(7, EpsRlcRadioBearerId.Drb7);
            QualcommEpsRlcRadioBearerIdConverter.Add(8, EpsRlcRadioBearerId.Drb8);
            QualcommEpsRlcRadioBearerIdConverter.Add(9, EpsRlcRadioBearerId.Drb9);
            QualcommEpsRlcRadioBearerIdConverter.Add(10, EpsRlcRadioBearerId.Drb10);
            QualcommEpsRlcRadioBearerIdConverter.Add(11, EpsRlcRadioBearerId.Drb11);
            QualcommEpsRlcRadioBearerIdConverter.Add(12, EpsRlcRadioBearerId.Drb12);
            QualcommEpsRlcRadioBearerIdConverter.Add(13, EpsRlcRadioBearerId.Drb13);
            QualcommEpsRlcRadioBearerIdConverter.Add(14, EpsRlcRadioBearerId.Drb14);
            QualcommEpsRlcRadioBearerIdConverter.Add(15, EpsRlcRadioBearerId.Drb15);
            QualcommEpsRlcRadioBearerIdConverter.Add(16, EpsRlcRadioBearerId.Drb16);
            QualcommEpsRlcRadioBearerIdConverter.Add(17, EpsRlcRadioBearerId.Drb17);
            QualcommEpsRlcRadioBearerIdConverter.Add(18, EpsRlcRadioBearerId.Drb18);
            QualcommEpsRlcRadioBearerIdConverter.Add(19, EpsRlcRadioBearerId.Drb19);
            QualcommEpsRlcRadioBearerIdConverter.Add(20, EpsRlcRadioBearerId.Drb20);
            QualcommEpsRlcRadioBearerIdConverter.Add(21, EpsRlcRadioBearerId.Drb21);
            QualcommEpsRlcRadioBearerIdConverter.Add(22, EpsRlcRadioBearerId.Drb22);
            QualcommEpsRlcRadioBearerIdConverter.Add(23, EpsRlcRadioBearerId.Drb23);
            QualcommEpsRlcRadioBearerIdConverter.Add(24, EpsRlcRadioBearerId.Drb24);
            QualcommEpsRlcRadioBearerIdConverter.Add(25, EpsRlcRadioBearerId.Drb25);
            QualcommEpsRlcRadioBearerIdConverter.Add(26, EpsRlcRadioBearerId.Drb26);
            QualcommEpsRlcRadioBearerIdConverter.Add(27, EpsRlcRadioBearerId.Drb27);
            QualcommEpsRlcRadioBearerIdConverter.Add(28, EpsRlcRadioBearerId.Drb28);
            QualcommEpsRlcRadioBearerIdConverter.Add(29, EpsRlcRadioBearerId.Drb29);
            QualcommEpsRlcRadioBearerIdConverter.Add(30, EpsRlcRadioBearerId.Drb30);
            QualcommEpsRlcRadioBearerIdConverter.Add(31, EpsRlcRadioBearerId.Drb31);
            QualcommEpsRlcRadioBearerIdConverter.Add(32, EpsRlcRadioBearerId.Drb32);
            QualcommEpsRlcRadioBearerIdConverter.Add(33, EpsRlcRadioBearerId.Srb0);
            QualcommEpsRlcRadioBearerIdConverter.Add(34, EpsRlcRadioBearerId.Srb1);
        }

        /// <summary>
        /// Counts distinct scrambling codes among the input tasks whose SetType is Undefined and
        /// that either have a negative PN filter energy or report a non-zero carrier in either
        /// optional carrier field. Because the codes go into a HashSet, two tasks with the same
        /// code count once.
        /// </summary>
        internal static int CountServingOrActiveCellsInListSearchData(this QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            int count = msg.tasks.SRCHLOG_INPUT_TASK_INFO.Count;
            HashSet<int> scrCodes = new HashSet<int>();
            for (var i = 0; i < count; i++)
            {
                IeSpecifiedInputTask inputTask = msg.tasks.SRCHLOG_INPUT_TASK_INFO[i];
                if (inputTask.SetType != TaskCellSetType.Undefined)
                {
                    continue;
                }

                // Result tasks are read by the input task's index, so SRCHLOG_TASK_INFO must hold
                // at least as many entries as SRCHLOG_INPUT_TASK_INFO, or the indexer throws.
                IeSpecifiedResultTask resultTask = msg.tasks.SRCHLOG_TASK_INFO[i];
                // The Leq2 carrier is tested first and the plain carrier field second. A task
                // qualifies if any one of the three conditions holds, so a task with non-negative
                // energy still counts when its carrier is non-zero.
                if (QualcommUtility.GetPnFilterEnergy(resultTask) < 0 || (inputTask.OptionalLeq2 != null && inputTask.OptionalLeq2.Carrier_info != 0) || (inputTask.OptionalCarrier_info != null && inputTask.OptionalCarrier_info.Value != 0))
                {
                    scrCodes.Add((int)inputTask.SCR_CODE);
                }
            }
            return scrCodes.Count;
        }

        /// <summary>
        /// Returns the largest Eng_dBx100 among the filtered energies that carry one, or 0 when
        /// none do. For example, the values -500 and -300 give -300.
        /// </summary>
        internal static int GetPnFilterEnergy(IeSpecifiedResultTask resultTask)
        {
            int highestValue = 0;
            foreach (IeENG_32Bit energy in resultTask.FilteredEnergy)
            {
                if (energy.OptionalEng_dBx100 != null)
                {
                    // A running value of 0 is treated as unset, so the next present value replaces
                    // it even if it is lower. For example, the values 0 and then -200 give -200.
                    if (highestValue == 0)
                    {
                        highestValue = energy.OptionalEng_dBx100.Value;
                    }
                    else if (energy.OptionalEng_dBx100.Value > highestValue)
                    {
                        highestValue = energy.OptionalEng_dBx100.Value;
                    }
                }
            }

            return highestValue;
        }

        /// <summary>
        /// Selects the E-DCH transport block table by TTI flag and table number. TTI 0 supports
        /// tables 0 to 3 and TTI 1 supports tables 0 and 1. Any other combination, for example TTI
        /// 1 with table 2, returns 0 without a lookup.
        /// </summary>
        internal static int GetTransportBlockSize(byte etfci, byte eulTti, byte etfciTable)
        {
            int transportBlockSize = 0;

            if (eulTti == 0 && etfciTable == 0)
            {
                transportBlockSize = EdchTransportBlockSize2MsTtiTable0.Lookup(etfci);
            }
            else if (eulTti == 0 && etfciTable == 1)
            {
                transportBlockSize = EdchTransportBlockSize2MsTtiTable1.Lookup(etfci);
            }
            else if (eulTti == 0 && etfciTable == 2)
            {
                transportBlockSize = EdchTransportBlockSize2MsTtiTable2.Lookup(etfci);
            }
            else if (eulTti == 0 && etfciTable == 3)
            {
                transportBlockSize = EdchTransportBlockSize2MsTtiTable3.Lookup(etfci);
            }
            else if (eulTti == 1 && etfciTable == 0)
            {
                transportBlockSize = EdchTransportBlockSize10MsTtiTable0.Lookup(etfci);
            }
            else if (eulTti == 1 && etfciTable == 1)
            {
                transportBlockSize = EdchTransportBlockSize10MsTtiTable1.Lookup(etfci);
            }

            return transportBlockSize;
        }

        /// <summary>
        /// Reports are rejected only when a session type exists, is not in context, and was stamped
        /// less than 1000 ms before the given time. A null session type, or an in-context one,
        /// always yields true.
        /// </summary>
        internal static bool IsPeriodicHspaReportsValid(UtcTime time, HspaSessionType latestHspaSessionType)
        {
            if (!latestHspaSessionType.IsNotNullAndInContext() && latestHspaSessionType != null &&
                    time.Time - latestHspaSessionType.UtcTime.Time < TimeSpan.FromMilliseconds(1000))
            {
                return false;
            }

            return true;
        }

        internal static double QualcommThroughputMinDelay
        {
            get
            {
                return QualcommThroughputMinimumDelay;
            }
        }

        internal static double QualcommThroughputMaxDelay
        {
            get
            {
                return QualcommThroughputMaximumDelay;
            }
        }

        /// <summary>
        /// Zero becomes short.MinValue, which marks a missing value. Any other value is narrowed to
        /// short by the cast.
        /// </summary>
        internal static short ConvertCxValue(int c)
        {
            if (c != 0)
            {
                return (short)c;
            }

            return short.MinValue;
        }

        /// <summary>
        /// Converts the header timestamp from milliseconds to seconds. For example, 2500 ms gives
        /// 2.5.
        /// </summary>
        internal static double CalculateQualcommTimeInSeconds(IeQualcommLogrecordHeader header)
        {
            return ExtendsQualcommTimestamp.TimestampToMilliseconds(header.Timestamp) / 1000.0;
        }

        /// <summary>
        /// Indices 1 to 5 double from 9600 upward: 1 gives 9600, 3 gives 38400 and 5 gives 153600.
        /// Index 0 gives 0.
        /// </summary>
        internal static double IndexToReverseRateMapping(byte currentRate)
        {
            switch (currentRate)
            {
                case 3:
                    return 38400;

                case 1:
                    return 9600;

                case 2:
                    return 19200;

                case 4:
                    return 76800;

                case 5:
                    return 153600;

                case 0:
                    return 0;

                // Any index above 5 falls back to the highest rate, 153600.
                default:
                    return (double)153600;
            }
        }

        /// <summary>
        /// The raw RX level byte is passed through unchanged, tagged with the percent unit.
        /// </summary>
        internal static GsmSignalStrength CreateSignalStrength(byte rxlev)
        {
            return new GsmSignalStrength((short)rxlev, Unit.percent);
        }

        internal static GsmSignalStrength CreateSignalStrength(IeQ_Power_dBmDiv16 level)
        {
            // The level is stored in sixteenths of a dBm. The division gives dBm, and the short
            // cast truncates toward zero, so a value of -1352 gives -84.5 and then -84.
            return new GsmSignalStrength((short)(level.value / 16.0), Unit.decibelMilliwatts);
        }

        internal static GsmBsic CreateBsic(IeQualcommBsic ie)
        {
            return new GsmBsic(ie.NCC, ie.BCC);
        }

        /// <summary>
        /// Only codes 8 to 11 map to a band. Every other code returns null, so callers must handle
        /// a null band.
        /// </summary>
        internal static PairedBand CreateBand(byte band)
        {
            switch (band)
            {
                case 8:
                    return Gsm.BandP900;

                case 9:
                    return Gsm.Band1800;

                case 10:
                    return Gsm.Band1900;

                case 11:
                    return Gsm.Band850;

                default:
                    return null;
            }
        }

        /// <summary>
        /// The header timestamp is used when the header is present. Otherwise the message's UTC
        /// time of day is used, so that fallback counts milliseconds since midnight and restarts
        /// each day.
        /// </summary>
        internal static double GetReportTimeStamp(QualcommLteLogrecordMessage msg)
        {
            if (msg.OptionalQualcommLogrecordHeader != null)
            {
                return ExtendsQualcommTimestamp.TimestampToMilliseconds(msg.OptionalQualcommLogrecordHeader.Timestamp);
            }

            DateTime utcTime = msg.UtcTime.ConvertedTime;

            return utcTime.TimeOfDay.TotalMilliseconds;
        }

        /// <summary>
        /// An index outside 1 to 34 yields EpsRlcRadioBearerId.Undefined rather than an exception.
        /// </summary>
        internal static EpsRlcRadioBearerId ConvertQualcommRbIndex(int index)
        {
            EpsRlcRadioBearerId qualifiedBearerIndex;
            if (!QualcommEpsRlcRadioBearerIdConverter.TryGetValue(index, out qualifiedBearerIndex))
            {
                qualifiedBearerIndex = EpsRlcRadioBearerId.Undefined;
            }

            return qualifiedBearerIndex;
        }

        /// <summary>
        /// Values up to 999 pass through unchanged. Anything larger becomes UInt16.MaxValue, which
        /// marks the value as invalid.
        /// </summary>
        internal static ushort ExtractQualcommGalsaren(ushort value)
        {
            if (value > 999)
            {
                return UInt16.MaxValue;
            }

            return value;
        }

        /// <summary>
        /// A two-digit code must be at most 99 and a three-digit code at most 999. Any other digit
        /// count is rejected outright. For example, (150, 2) gives UInt16.MaxValue, (150, 3) gives
        /// 150, and (5, 1) gives UInt16.MaxValue.
        /// </summary>
        internal static ushort ExtractQualcommMnc(ushort value, ushort numberOfDigits)
        {
            if ((numberOfDigits == 2 && value > 99) || (numberOfDigits != 2 && (numberOfDigits != 3 || value > 999)))
            {
                return UInt16.MaxValue;
            }

            return value;
        }

        /// <summary>
        /// Unacknowledged and transparent modes collapse into one combined value. Any other mode
        /// maps to Unknown.
        /// </summary>
        internal static EpsRlcRadioBearerMode ConvertQualcommRbModeToEnum(LteRlcMode mode)
        {
            switch (mode)
            {
                case LteRlcMode.AcknowledgedMode:
                    return EpsRlcRadioBearerMode.AcknowledgedMode;

                case LteRlcMode.UnacknowledgedMode:
                case LteRlcMode.TransparentMode:
                    return EpsRlcRadioBearerMode.TransparentUnacknowledgedMode;

                default:
                    return EpsRlcRadioBearerMode.Unknown;
            }
        }

        /// <summary>
        /// RSRQ is accepted only in the closed range -30 to 0. Outside it, the shared invalid value
        /// is returned instead of a new instance.
        /// </summary>
        internal static EpsRsrq UpdateQualcommRsrq(this double rsrq)
        {
            if (rsrq < -30.0 || rsrq > 0.0)
            {
                return EpsRsrq.InvalidValue;
            }

            return new EpsRsrq(rsrq);
        }

        /// <summary>
        /// RSRP is accepted only in the closed range -180 to -40. For example, -35.0 yields
        /// EpsRsrp.InvalidValue.
        /// </summary>
        internal static EpsRsrp UpdateQualcommRsrp(this double rsrp)
        {
            if (rsrp < -180.0 || rsrp > -40.0)
            {
                return EpsRsrp.InvalidValue;
            }

            return new EpsRsrp(rsrp);
        }

        /// <summary>
        /// RSSI is accepted only in the closed range -110 to -10, and valid values are tagged as
        /// dBm.
        /// </summary>
        internal static ReceivedSignalStrength UpdateQualcommRssi(this double rssi)
        {
            if (rssi < -110.0 || rssi > -10.0)
            {
                return ReceivedSignalStrength.InvalidValue;
            }

            return new ReceivedSignalStrength(rssi, Unit.decibelMilliwatts);
        }

        /// <summary>
        /// Folds one sample into a running sum, maximum and minimum held by the caller. The maximum
        /// and minimum are replaced only by values beyond them, so the caller's starting values
        /// must be ones the samples can exceed, or they will persist. For example, starting from
        /// sum 0, max -100 and min 100 with samples 5 and 8 gives sum 13, max 8 and min 5.
        /// </summary>
        internal static void UpdateReversePowerControlParameters(
            short currentValue,
            ref short setpointSum,
            ref short setpointMax,
            ref short setpointMin)
        {
            setpointSum += currentValue;

            if (currentValue > setpointMax)
            {
                setpointMax = currentValue;
            }

            if (currentValue < setpointMin)
            {
                setpointMin = currentValue;
            }
        }

        /// <summary>
        /// Derives a numeric cell set from whichever optional field is present, then maps it to a
        /// cell type. 1 gives Active, 0 gives Monitored or InvalidActive, 2 gives Detected, and
        /// anything else, including the -1 used when neither field is present, gives Other.
        /// </summary>
        internal static UtranCellType GetCellType(IeQ_TaskScramblingCodeWithCellSetAndFreqType ie, RrcState rrcState, bool foundMoreThanOneZeroType)
        {
            UtranCellType cellType;
            int cellSetValue = -1;

            if (ie.OptionalCELL_SET != null)
            {
                cellSetValue = ie.OptionalCELL_SET.CellSet;
            }
            else if (ie.OptionalCELL_SET_AND_FREQ_TYPE != null)
            {
                // With frequency type 0, the cell set comes from CellSet2. Any other frequency
                // type forces set 1, so such cells are always classed as Active.
                if (ie.OptionalCELL_SET_AND_FREQ_TYPE.FreqType == 0)
                {
                    cellSetValue = ie.OptionalCELL_SET_AND_FREQ_TYPE.CellSet2;
                }
                else
                {
                    cellSetValue = 1;
                }
            }

            switch (cellSetValue)
            {
                case 1:
                    cellType = UtranCellType.Active;
                    break;

                case 0:
                    // A set-0 cell is reported as InvalidActive when the RRC state is valid and
                    // CELL_DCH, or when the caller has already found more than one such zero-type
                    // cell. Otherwise it is Monitored.
                    cellType = (rrcState.IsNotNullAndIsValid() && rrcState.Value == RrcStateValue.CellDch) || foundMoreThanOneZeroType ? UtranCellType.InvalidActive : UtranCellType.Monitored;
                    break;

                case 2:
                    cellType = UtranCellType.Detected;
                    break;

                default:
                    cellType = UtranCellType.Other;
                    break;
            }

            return cellType;
        }

        /// <summary>
        /// Does the same classification as GetCellType, but from the PN search task set enum.
        /// Undefined and Old behave like set 0, Neighbor and SearchList give Active, and
        /// SearcherList gives Detected.
        /// </summary>
        internal static UtranCellType GetPnCellType(TaskCellSetType set, RrcState rrcState, bool foundMoreThanOneZeroType)
        {
            UtranCellType cellType;

            switch (set)
            {
                case TaskCellSetType.Undefined:
                case TaskCellSetType.Old:
                    if ((rrcState.IsNotNullAndIsValid() && rrcState.Value == RrcStateValue.CellDch) || foundMoreThanOneZeroType)
                    {
                        cellType = UtranCellType.InvalidActive;
                    }
                    else
                    {
                        cellType = UtranCellType.Monitored;
                    }

                    break;

                case TaskCellSetType.Neighbor:
                case TaskCellSetType.SearchList:
                    cellType = UtranCellType.Active;
                    break;

                case TaskCellSetType.SearcherList:
                    cellType = UtranCellType.Detected;
                    break;

                default:
                    cellType = UtranCellType.Other;
                    break;
            }

            return cellType;
        }

        /// <summary>
        /// Returns true once a second Monitored or InvalidActive task with negative filter energy
        /// is found. In CELL_DCH the scan is skipped and the result is false.
        /// </summary>
        internal static bool CheckZeroTypes(this IeAllTaskInListSearch_ver2 tasks, RrcState currentRrcState)
        {
            bool foundMoreThanOneZeroType = false;
            if (!(currentRrcState.IsNotNullAndIsValid() && currentRrcState.Value == RrcStateValue.CellDch))
            {
                int numberOfZeros = 0;
                // The loop stops at the shorter of the two arrays, so a trailing task with no
                // finished entry is ignored rather than throwing.
                for (int i = 0; i < tasks.FinishedTaskArray.Count && i < tasks.TaskArray.Count; i++)
                {
                    IeListSearchExtendedTask inputTask = tasks.TaskArray[i];

                    // The flag is passed as false so that each task is classified on its own,
                    // without the result this scan is computing.
                    UtranCellType inputTaskType = GetCellType(inputTask.ScWithCellSet, currentRrcState, false);
                    if ((inputTaskType == UtranCellType.Monitored || inputTaskType == UtranCellType.InvalidActive) &&
                        tasks.FinishedTaskArray[i].GetFilterEnergy() < 0)
                    {
                        numberOfZeros++;

                        if (numberOfZeros > 1)
                        {
                            foundMoreThanOneZeroType = true;
                            break;
                        }
                    }
                }
            }

            return foundMoreThanOneZeroType;
        }

        /// <summary>
        /// For tasks classed as Monitored or InvalidActive that carry carrier information, collects
        /// distinct (scrambling code, carrier) pairs where the energy is negative or the carrier is
        /// non-zero. It returns true once two distinct pairs exist, so one cell repeated on the
        /// same carrier counts only once.
        /// </summary>
        internal static bool CheckZeroTypes(this ReadOnlyCollection<IeSpecifiedInputTask> inputTasks, ReadOnlyCollection<IeSpecifiedResultTask> resultTasks, RrcState currentRrcState)
        {
            bool foundMoreThanOneZeroType = false;
            if (currentRrcState.IsNotNullAndIsValid() && (currentRrcState.Value == RrcStateValue.CellDch))
            {
                return foundMoreThanOneZeroType;
            }

            HashSet<Tuple<int, int>> scramblingCodes = new HashSet<Tuple<int, int>>();
            for (int i = 0; i < inputTasks.Count; i++)
            {
                IeSpecifiedInputTask inputTask = inputTasks[i];

                // resultTasks is indexed in step with inputTasks and must be at least as long, or
                // the indexer throws.
                IeSpecifiedResultTask resultTask = resultTasks[i];

                UtranCellType inputTaskType = GetPnCellType(inputTask.SetType, currentRrcState, false);

                if (inputTaskType != UtranCellType.Monitored && inputTaskType != UtranCellType.InvalidActive)
                {
                    continue;
                }

                // Tasks with neither carrier field cannot form a pair, so they are skipped.
                if (inputTask.OptionalLeq2 == null && inputTask.OptionalCarrier_info == null)
                {
                    continue;
                }

                // The Leq2 carrier takes priority. The plain carrier field is read only when Leq2
                // is absent, and the check above guarantees that one of the two exists.
                int carrier = inputTask.OptionalLeq2 != null ? (int)inputTask.OptionalLeq2.Carrier_info : (int)inputTask.OptionalCarrier_info.Value;

                if (resultTask.GetPnFilterEnergy() < 0 || carrier != 0)
                {
                    scramblingCodes.Add(new Tuple<int, int>((int)inputTask.SCR_CODE, carrier));
                    if (scramblingCodes.Count > 1)
                    {
                        foundMoreThanOneZeroType = true;
                        break;
                    }
                }
            }

            return foundMoreThanOneZeroType;
        }

        /// <summary>
        /// Counts Monitored or InvalidActive tasks whose strongest filter energy is negative and
        /// returns true at the second one. Unlike the pair-based overload, repeated codes are not
        /// merged here.
        /// </summary>
        internal static bool CheckZeroTypes(this IeAllTaskInPnPacketArrays tasks, RrcState currentRrcState)
        {
            bool foundMoreThanOneZeroType = false;
            if (currentRrcState.IsNotNullAndIsValid() && (currentRrcState.Value == RrcStateValue.CellDch))
            {
                return foundMoreThanOneZeroType;
            }

            int numberOfZeros = 0;
            // The iteration is bounded by ITaskArray only, so TaskArray must be at least as long.
            for (int i = 0; i < tasks.ITaskArray.Count; i++)
            {
                IePnPacketTaskInfo packetInfo = tasks.ITaskArray[i];

                IePnPacketTask task = tasks.TaskArray[i];

                UtranCellType inputTaskType = GetPnCellType(packetInfo.SetType, currentRrcState, false);

                if ((inputTaskType == UtranCellType.Monitored || inputTaskType == UtranCellType.InvalidActive) && task.GetStrongestFilterEnergy_dBx100() < 0)
                {
                    numberOfZeros += 1;
                    if (numberOfZeros > 1)
                    {
                        foundMoreThanOneZeroType = true;
                        break;
                    }
                }
            }

            return foundMoreThanOneZeroType;
        }

        /// <summary>
        /// Checks only the first task. It returns true when the task array is non-empty, both
        /// arrays have equal length, the first task is Monitored or InvalidActive, and that task's
        /// filtered energy is non-zero.
        /// </summary>
        internal static bool ValidateNewListSearch(IeNewAllTaskInListSearchExtended tasks, RrcState currentRrcState)
        {
            // This constant is used both as the minimum-count threshold and as the index of the
            // single task examined.
            const int maxCount = 0;

            if (tasks.TaskArray.Count > maxCount && tasks.FinishedTaskArray.Count == tasks.TaskArray.Count)
            {
                UtranCellType inputTaskType = GetCellType(
                    tasks.TaskArray[maxCount].ScWithCellSet,
                    currentRrcState,
                    false);

                if ((inputTaskType == UtranCellType.Monitored || inputTaskType == UtranCellType.InvalidActive) &&
                    tasks.FinishedTaskArray[maxCount].FiltEnr != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Computes the share of newly received PDUs that were errors between two cumulative
        /// snapshots. For example, 50 new data and control PDUs with 5 new error PDUs give 0.1. The
        /// value is stored as a 0-to-1 fraction tagged as percent.
        /// </summary>
        internal static PercentageValue GetDlRetransmissionValue(IeDlRlcAm_LogicChannel msgValue, IeDlRlcAm_LogicChannel lastValue)
        {
            double delta = (msgValue.TotNumDataPduRxd + msgValue.TotNumCtrlPduRxd) - (lastValue.TotNumDataPduRxd + lastValue.TotNumCtrlPduRxd);
            double retransmission = msgValue.TotNumErrorPduRxd - lastValue.TotNumErrorPduRxd;
            // If there were no new PDUs or no new errors, the ratio is 0. This also avoids
            // dividing by a zero or negative delta.
            double value = (delta > 0 && retransmission > 0) ? retransmission / delta : 0;

            // A ratio above 1, which happens when errors grow faster than received PDUs, is
            // reported as the invalid value.
            if (value >= 0 && value <= 1)
            {
                return new PercentageValue(value, Unit.percent);
            }

            return PercentageValue.InvalidValue;
        }

        /// <summary>
        /// The byte difference is scaled by 8000 and divided by the interval in milliseconds. For
        /// example, 1000 new bytes over 2000 ms give 4000. A counter that did not grow yields 0.
        /// The interval must be positive, because double division by zero produces infinity.
        /// </summary>
        internal static Throughput GetDlPduThroughput(TimeSpan timeBetweenReports, IeDlRlcAm_LogicChannel msgValue, IeDlRlcAm_LogicChannel lastValue)
        {
            return new Throughput((msgValue.TotNumPduByteRxd > lastValue.TotNumPduByteRxd) ? (msgValue.TotNumPduByteRxd - lastValue.TotNumPduByteRxd) * 8000.0 / timeBetweenReports.TotalMilliseconds : 0, Unit.kbps);
        }

        internal static Throughput GetDlSduThroughput(TimeSpan timeBetweenReports, IeDlRlcAm_LogicChannel msgValue, IeDlRlcAm_LogicChannel lastValue)
        {
            return new Throughput((msgValue.TotNumSduByteRxd > lastValue.TotNumSduByteRxd) ? (msgValue.TotNumSduByteRxd - lastValue.TotNumSduByteRxd) * 8000.0 / timeBetweenReports.TotalMilliseconds : 0, Unit.kbps);
        }

        /// <summary>
        /// Uplink retransmission share: new retransmitted data PDUs divided by new transmitted plus
        /// retransmitted PDUs. For example, 90 new PDUs and 10 retransmissions give 10 / 100 = 0.1.
        /// </summary>
        internal static PercentageValue GetUlRetransmissionValue(IeUlRlcAm_LogicChannel msgValue, IeUlRlcAm_LogicChannel lastValue)
        {
            double delta = msgValue.TotNumDataPduTxd + msgValue.TotNumCtrlPduTxd - lastValue.TotNumDataPduTxd - lastValue.TotNumCtrlPduTxd;
            double retransmission = msgValue.TotNumDataPduReTxd - lastValue.TotNumDataPduReTxd;
            // The ratio is 0 unless both the transmitted and the retransmitted counts grew.
            double value = (delta > 0 && retransmission > 0) ? retransmission / (delta + retransmission) : 0;

            return value >= 0 && value <= 1 ? new PercentageValue(value, Unit.percent) : PercentageValue.InvalidValue;
        }

        /// <summary>
        /// Uses the same scaling as the downlink PDU throughput, applied to transmitted PDU bytes.
        /// </summary>
        internal static Throughput GetUlPduThroughput(TimeSpan timeBetweenReports, IeUlRlcAm_LogicChannel msgValue, IeUlRlcAm_LogicChannel lastValue)
        {
            double value = (msgValue.TotNumPduByteTxd > lastValue.TotNumPduByteTxd) ? (msgValue.TotNumPduByteTxd - lastValue.TotNumPduByteTxd) * 8000.0 / timeBetweenReports.TotalMilliseconds : 0;

            return new Throughput(value, Unit.kbps);
        }

        internal static Throughput GetUlSduThroughput(TimeSpan timeBetweenReports, IeUlRlcAm_LogicChannel msgValue, IeUlRlcAm_LogicChannel lastValue)
        {
            return new Throughput((msgValue.TotNumSduByteTxd > lastValue.TotNumSduByteTxd) ? (msgValue.TotNumSduByteTxd - lastValue.TotNumSduByteTxd) * 8000.0 / timeBetweenReports.TotalMilliseconds : 0, Unit.kbps);
        }

        /// <summary>
        /// Maps Qualcomm coding scheme codes to GPRS and EDGE schemes. Codes 1 to 4 give CS1 to CS4
        /// and codes 7 to 15 give MCS1 to MCS9.
        /// </summary>
        internal static class QualcommCodingSchemeToCodingSchemeValue
        {
            private static readonly Dictionary<byte, PdchUtilizationStatistics.CodingSchemeValue> CodingSchemeTable;

            static QualcommCodingSchemeToCodingSchemeValue()
            {
                CodingSchemeTable = new Dictionary<byte, PdchUtilizationStatistics.CodingSchemeValue>
                {
                    { 1, PdchUtilizationStatistics.CodingSchemeValue.CS1 },
                    { 2, PdchUtilizationStatistics.CodingSchemeValue.CS2 },
                    { 3, PdchUtilizationStatistics.CodingSchemeValue.CS3 },
                    { 4, PdchUtilizationStatistics.CodingSchemeValue.CS4 },
                    { 7, PdchUtilizationStatistics.CodingSchemeValue.Mcs1 },
                    { 8, PdchUtilizationStatistics.CodingSchemeValue.Mcs2 },
                    { 9, PdchUtilizationStatistics.CodingSchemeValue.Mcs3 },
                    { 10, PdchUtilizationStatistics.CodingSchemeValue.Mcs4 },
                    { 11, PdchUtilizationStatistics.CodingSchemeValue.Mcs5 },
                    { 12, PdchUtilizationStatistics.CodingSchemeValue.Mcs6 },
                    { 13, PdchUtilizationStatistics.CodingSchemeValue.Mcs7 },
                    { 14, PdchUtilizationStatistics.CodingSchemeValue.Mcs8 },
                    { 15, PdchUtilizationStatistics.CodingSchemeValue.Mcs9 }
                };
            }

            /// <summary>
            /// Unlike the AMR lookups, an unknown code such as 0, 5, 6 or anything above 15 throws
            /// ArgumentOutOfRangeException, so callers must validate the code or catch the
            /// exception.
            /// </summary>
            internal static PdchUtilizationStatistics.CodingSchemeValue Lookup(byte qualcommCodingSchemeValue)
            {
                PdchUtilizationStatistics.CodingSchemeValue codingScheme;
                if (!CodingSchemeTable.TryGetValue(qualcommCodingSchemeValue, out codingScheme))
                {
                    throw new ArgumentOutOfRangeException("qualcommCodingSchemeValue", "Not valid");
                }

                return codingScheme;
            }
        }

        /// <summary>
        /// Maps the eight version-1 frame rates in order to the narrowband AMR codec modes from
        /// 4.75 up to 12.2.
        /// </summary>
        internal static class FrameRateVersion1ToAmrCodecValue
        {
            private static readonly Dictionary<FrameRateVersion1, AmrCodecValue> AmrCodecTable;

            static FrameRateVersion1ToAmrCodecValue()
            {
                AmrCodecTable = new Dictionary<FrameRateVersion1, AmrCodecValue>();
                AmrCodecTable.Add(FrameRateVersion1.Rate0, AmrCodecValue.Amr475);
                AmrCodecTable.Add(FrameRateVersion1.Rate1, AmrCodecValue.Amr515);
                AmrCodecTable.Add(FrameRateVersion1.Rate2, AmrCodecValue.Amr590);
                AmrCodecTable.Add(FrameRateVersion1.Rate3, AmrCodecValue.Amr670);
                AmrCodecTable.Add(FrameRateVersion1.Rate4, AmrCodecValue.Amr74);
                AmrCodecTable.Add(FrameRateVersion1.Rate5, AmrCodecValue.Amr795);
                AmrCodecTable.Add(FrameRateVersion1.Rate6, AmrCodecValue.Amr102);
                AmrCodecTable.Add(FrameRateVersion1.Rate7, AmrCodecValue.Amr122);
            }

            /// <summary>
            /// An unmapped key returns AmrCodecValue.Invalid rather than throwing.
            /// </summary>
            internal static AmrCodecValue Lookup(FrameRateVersion1 key)
            {
                AmrCodecValue result;

                if (AmrCodecTable.TryGetValue(key, out result))
                {
                    return result;
                }

                return AmrCodecValue.Invalid;
            }
        }

        /// <summary>
        /// Holds the same eight narrowband mappings as the version-1 table, keyed by the
        /// FrameRateAmr enum instead.
        /// </summary>
        internal static class FrameRateAmrToAmrCodecValue
        {
            private static readonly Dictionary<FrameRateAmr, AmrCodecValue> FrameRateTable;

            static FrameRateAmrToAmrCodecValue()
            {
                FrameRateTable = new Dictionary<FrameRateAmr, AmrCodecValue>();
                FrameRateTable.Add(FrameRateAmr.Rate0, AmrCodecValue.Amr475);
                FrameRateTable.Add(FrameRateAmr.Rate1, AmrCodecValue.Amr515);
                FrameRateTable.Add(FrameRateAmr.Rate2, AmrCodecValue.Amr590);
                FrameRateTable.Add(FrameRateAmr.Rate3, AmrCodecValue.Amr670);
                FrameRateTable.Add(FrameRateAmr.Rate4, AmrCodecValue.Amr74);
                FrameRateTable.Add(FrameRateAmr.Rate5, AmrCodecValue.Amr795);
                FrameRateTable.Add(FrameRateAmr.Rate6, AmrCodecValue.Amr102);
                FrameRateTable.Add(FrameRateAmr.Rate7, AmrCodecValue.Amr122);
            }

            internal static AmrCodecValue Lookup(FrameRateAmr key)
            {
                AmrCodecValue result;

                if (FrameRateTable.TryGetValue(key, out result))
                {
                    return result;
                }

                return AmrCodecValue.Invalid;
            }
        }

        /// <summary>
        /// Maps the nine wideband frame rates in order to the AMR-WB codec modes from 6.60 up to
        /// 23.85. Unmapped keys return Invalid.
        /// </summary>
        internal static class FrameRateAmrWbToAmrCodecValue
        {
            private static readonly Dictionary<FrameRateAmrWb, AmrCodecValue> FrameRateTable;

            static FrameRateAmrWbToAmrCodecValue()
            {
                FrameRateTable = new Dictionary<FrameRateAmrWb, AmrCodecValue>();
                FrameRateTable.Add(FrameRateAmrWb.Rate0, AmrCodecValue.Amr660);
                FrameRateTable.Add(FrameRateAmrWb.Rate1, AmrCodecValue.Amr885);
                FrameRateTable.Add(FrameRateAmrWb.Rate2, AmrCodecValue.Amr1265);
                FrameRateTable.Add(FrameRateAmrWb.Rate3, AmrCodecValue.Amr1425);
                FrameRateTable.Add(FrameRateAmrWb.Rate4, AmrCodecValue.Amr1585);
                FrameRateTable.Add(FrameRateAmrWb.Rate5, AmrCodecValue.Amr1825);
                FrameRateTable.Add(FrameRateAmrWb.Rate6, AmrCodecValue.Amr1985);
                FrameRateTable.Add(FrameRateAmrWb.Rate7, AmrCodecValue.Amr2305);
                FrameRateTable.Add(FrameRateAmrWb.Rate8, AmrCodecValue.Amr2385);
            }

            internal static AmrCodecValue Lookup(FrameRateAmrWb key)
            {
                AmrCodecValue result;

                if (FrameRateTable.TryGetValue(key, out result))
                {
                    return result;
                }

                return AmrCodecValue.Invalid;
            }
        }

        /// <summary>
        /// Keeps the previous downlink counters per channel id and turns each newer message into
        /// per-channel retransmission ratios and PDU and SDU throughputs. All state is static, so
        /// it is shared by every caller and is never cleared. The results are read through the
        /// dictionary properties after GetValuesFromMessage returns true.
        /// </summary>
        internal static class RlcAcknowledgedModeDownlinkHelper
        {
            private static readonly Dictionary<byte, IeDlRlcAm_LogicChannel> LastValues;
            private static readonly Dictionary<byte, PercentageValue> Retransmissions;
            private static readonly Dictionary<byte, Throughput> PduThroughputs;
            private static readonly Dictionary<byte, Throughput> SduThroughputs;
            /// <summary>
            /// Holds the time of the last accepted message. It starts at default(DateTime), so the
            /// first message always passes the ordering check.
            /// </summary>
            private static DateTime currentTime;

            static RlcAcknowledgedModeDownlinkHelper()
            {
                LastValues = new Dictionary<byte, IeDlRlcAm_LogicChannel>();
                Retransmissions = new Dictionary<byte, PercentageValue>();
                PduThroughputs = new Dictionary<byte, Throughput>();
                SduThroughputs = new Dictionary<byte, Throughput>();
            }

            internal static Dictionary<byte, PercentageValue> Retransmission
            {
                get
                {
                    return Retransmissions;
                }
            }

            internal static Dictionary<byte, Throughput> PduThroughput
            {
                get
                {
                    return PduThroughputs;
                }
            }

            internal static Dictionary<byte, Throughput> SduThroughput
            {
                get
                {
                    return SduThroughputs;
                }
            }

            /// <summary>
            /// Returns false for a message that is not newer than the last accepted one, and false
            /// again for the first accepted message, which only seeds the baseline. Only later
            /// messages produce results and return true.
            /// </summary>
            internal static bool GetValuesFromMessage(QualcommDlRlcAmStatisticsExtended msg)
            {
                if (msg.UtcTime.Time <= currentTime)
                {
                    return false;
                }

                // The interval uses the time of day only, so across midnight it becomes negative.
                // The check on the next line then replaces it with 3 s.
                System.TimeSpan timeBetweenReports = msg.UtcTime.Time.TimeOfDay - currentTime.TimeOfDay;

                // Intervals under 3000 ms are replaced by 30,000,000 ticks, which is 3 seconds.
                // This keeps very short gaps from inflating the throughput.
                timeBetweenReports = timeBetweenReports.TotalMilliseconds < 3000 ? new System.TimeSpan(30000000L) : timeBetweenReports;

                currentTime = msg.UtcTime.Time;

                // The baseline is seeded only while no channel has been stored yet. Later messages
                // compute against it and keep it updated.
                if (LastValues.Count == 0)
                {
                    foreach (var channel in msg.DlRlcAmStatistics_LogicChanArray)
                    {
                        var key = channel.LogDataDlRlcId;
                        LastValues[key] = channel;
                    }

                    return false;
                }

                foreach (var channel in msg.DlRlcAmStatistics_LogicChanArray)
                {
                    var key = channel.LogDataDlRlcId;

                    // A channel that has not been seen before is compared against a newly
                    // constructed channel object, so its first values count against that object's
                    // counters.
                    IeDlRlcAm_LogicChannel lastChannel = LastValues.ContainsKey(key) ? LastValues[key] : new IeDlRlcAm_LogicChannel();

                    double delta = (channel.TotNumDataPduRxd + channel.TotNumCtrlPduRxd) - (lastChannel.TotNumDataPduRxd + lastChannel.TotNumCtrlPduRxd);

                    double retransmission = channel.TotNumErrorPduRxd - lastChannel.TotNumErrorPduRxd;

                    var pduThroughput = new Throughput((channel.TotNumPduByteRxd > lastChannel.TotNumPduByteRxd) ? (channel.TotNumPduByteRxd - lastChannel.TotNumPduByteRxd) * 8000.0 / timeBetweenReports.TotalMilliseconds : 0, Unit.kbps);

                    var sduThroughput = new Throughput((channel.TotNumSduByteRxd > lastChannel.TotNumSduByteRxd) ? (channel.TotNumSduByteRxd - lastChannel.TotNumSduByteRxd) * 8000.0 / timeBetweenReports.TotalMilliseconds : 0, Unit.kbps);

                    // The ratio here is new error PDUs divided by new data and control PDUs. It is
                    // 0 only when neither count increased, and it has no range check, unlike
                    // GetDlRetransmissionValue. A channel missing from a message keeps its earlier
                    // results.
                    if (Retransmissions.ContainsKey(key))
                    {
                        Retransmissions[key] = new PercentageValue((delta > 0 || retransmission > 0) ? retransmission / delta : 0, Unit.percent);
                        PduThroughputs[key] = pduThroughput;
                        SduThroughputs[key] = sduThroughput;
                    }
                    else
                    {
                        Retransmissions.Add(key, new PercentageValue((delta > 0 || retransmission > 0) ? retransmission / delta : 0, Unit.percent));
                        PduThroughputs.Add(key, pduThroughput);
                        SduThroughputs.Add(key, sduThroughput);
                    }

                    // Storing the current snapshot makes the next message's deltas relative to
                    // this one.
                    LastValues[key] = channel;
                }

                return true;
            }
        }

        /// <summary>
        /// Uplink counterpart of the downlink helper, with the same static state, time-ordering
        /// rule and first-message seeding. It reads the channel array from msg.contents.
        /// </summary>
        internal static class RlcAcknowledgedModeUplinkHelper
        {
            private static readonly Dictionary<byte, IeUlRlcAm_LogicChannel> LastValues;
            private static readonly Dictionary<byte, PercentageValue> Retransmissions;
            private static readonly Dictionary<byte, Throughput> PduThroughputs;
            private static readonly Dictionary<byte, Throughput> SduThroughputs;
            private static DateTime currentTime;

            static RlcAcknowledgedModeUplinkHelper()
            {
                LastValues = new Dictionary<byte, IeUlRlcAm_LogicChannel>();
                Retransmissions = new Dictionary<byte, PercentageValue>();
                PduThroughputs = new Dictionary<byte, Throughput>();
                SduThroughputs = new Dictionary<byte, Throughput>();
            }

            internal static Dictionary<byte, PercentageValue> Retransmission
            {
                get
                {
                    return Retransmissions;
                }
            }

            internal static Dictionary<byte, Throughput> PduThroughput
            {
                get
                {
                    return PduThroughputs;
                }
            }

            internal static Dictionary<byte, Throughput> SduThroughput
            {
                get
                {
                    return SduThroughputs;
                }
            }

            /// <summary>
            /// Returns false for stale messages and for the first accepted message, and true once
            /// results have been computed for each channel in the message.
            /// </summary>
            internal static bool GetValuesFromMessage(QualcommUlRlcAmStatisticsExtended msg)
            {
                if (msg.UtcTime.Time <= currentTime)
                {
                    return false;
                }

                System.TimeSpan timeBetweenReports = msg.UtcTime.Time.TimeOfDay - currentTime.TimeOfDay;

                timeBetweenReports = timeBetweenReports.TotalMilliseconds < 3000 ? new System.TimeSpan(30000000L) : timeBetweenReports;

                currentTime = msg.UtcTime.Time;

                if (LastValues.Count == 0)
                {
                    foreach (var channel in msg.contents.UlRlcAmStatistics_LogicChanArray)
                    {
                        LastValues[channel.LogDataUlRlcId] = channel;
                    }

                    return false;
                }

                foreach (var channel in msg.contents.UlRlcAmStatistics_LogicChanArray)
                {
                    var key = channel.LogDataUlRlcId;

                    // The retransmission ratio below divides by new transmitted PDUs only, not by
                    // transmitted plus retransmitted PDUs as GetUlRetransmissionValue does.
                    IeUlRlcAm_LogicChannel lastChannel = LastValues.ContainsKey(key) ? LastValues[key] : new IeUlRlcAm_LogicChannel();

                    double delta = channel.TotNumDataPduTxd + channel.TotNumCtrlPduTxd - lastChannel.TotNumDataPduTxd - lastChannel.TotNumCtrlPduTxd;

                    double retransmission = channel.TotNumDataPduReTxd - lastChannel.TotNumDataPduReTxd;

                    var pduThroughput = new Throughput((channel.TotNumPduByteTxd > lastChannel.TotNumPduByteTxd) ? (channel.TotNumPduByteTxd - lastChannel.TotNumPduByteTxd) * 8000.0 / timeBetweenReports.TotalMilliseconds : 0, Unit.kbps);

                    var sduThroughput = new Throughput((channel.TotNumSduByteTxd > lastChannel.TotNumSduByteTxd) ? (channel.TotNumSduByteTxd - lastChannel.TotNumSduByteTxd) * 8000.0 / timeBetweenReports.TotalMilliseconds : 0, Unit.kbps);

                    if (Retransmissions.ContainsKey(key))
                    {
                        Retransmissions[key] = new PercentageValue((delta > 0 || retransmission > 0) ? retransmission / delta : 0, Unit.percent);
                        PduThroughputs[key] = pduThroughput;
                        SduThroughputs[key] = sduThroughput;
                    }
                    else
                    {
                        Retransmissions.Add(key, new PercentageValue((delta > 0 || retransmission > 0) ? retransmission / delta : 0, Unit.percent));
                        PduThroughputs.Add(key, pduThroughput);
                        SduThroughputs.Add(key, sduThroughput);
                    }

                    LastValues[key] = channel;
                }

                return true;
            }
        }

        /// <summary>
        /// Records, per RLC channel id, that the channel was seen in an acknowledged-mode
        /// statistics message. Entries accumulate in static dictionaries and are never removed.
        /// </summary>
        internal static class RlcRadioBearerHelper
        {
            private static readonly Dictionary<byte, WcdmaRlcRadioBearerMode> UplinkTransferModes;
            private static readonly Dictionary<byte, WcdmaRlcRadioBearerMode> DownlinkTransferModes;

            static RlcRadioBearerHelper()
            {
                UplinkTransferModes = new Dictionary<byte, WcdmaRlcRadioBearerMode>();
                DownlinkTransferModes = new Dictionary<byte, WcdmaRlcRadioBearerMode>();
            }

            internal static Dictionary<byte, WcdmaRlcRadioBearerMode> DownlinkTransferMode
            {
                get
                {
                    return DownlinkTransferModes;
                }
            }

            internal static Dictionary<byte, WcdmaRlcRadioBearerMode> UplinkTransferMode
            {
                get
                {
                    return UplinkTransferModes;
                }
            }

            /// <summary>
            /// Every downlink channel id in the message is marked Acknowledged, overwriting any
            /// earlier mode for that id. The method always returns true.
            /// </summary>
            internal static bool GetValuesFromMessage(QualcommDlRlcAmStatisticsExtended msg)
            {
                foreach (var rbId in msg.DlRlcAmStatistics_LogicChanArray.Select(channel => channel.LogDataDlRlcId))
                {
                    DownlinkTransferModes[rbId] = WcdmaRlcRadioBearerMode.Acknowledged;
                }

                return true;
            }

            /// <summary>
            /// Uplink counterpart: marks each uplink channel id in the contents as Acknowledged and
            /// always returns true.
            /// </summary>
            internal static bool GetValuesFromMessage(IeQ_UlRlcAmStatisticsContents content)
            {
                foreach (var rbId in content.UlRlcAmStatistics_LogicChanArray.Select(channel => channel.LogDataUlRlcId))
                {
                    UplinkTransferModes[rbId] = WcdmaRlcRadioBearerMode.Acknowledged;
                }

                return true;
            }
        }
    }
}
