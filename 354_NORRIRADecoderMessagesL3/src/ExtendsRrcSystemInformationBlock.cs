/*
 * Extension methods that read values out of RRC master and system information blocks: PLMN country
 * and network codes from the master block, the T300 timer in milliseconds from SIB1 or SIB13, and
 * intra-frequency neighbour scrambling codes from SIB11 or SIB12. The SIB methods call
 * TryDecodeMessage first. They return -1, or leave the list unchanged, when decoding fails or the
 * field is absent. The scrambling-code list belongs to the caller and is edited in place. Removal
 * entries clear it or mark slots with a vacant sentinel. New cells are then written at their cell
 * ID index or into a vacant slot. Passing the same list for several blocks therefore accumulates
 * all their edits in one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Business;

    public static class ExtendsRrcSystemInformationBlock
    {
        /// <summary>
        /// Takes the digits from whichever PLMN identity branch is present; if both branches are
        /// set, the combined GSM-MAP/ANSI-41 one overwrites the first. Digits 2, 6, 2 give 2*100 +
        /// 6*10 + 2 = 262. Returns null when neither branch holds an identity.
        /// </summary>
        public static MobileCountryCode GetalvoZoCountryCode(this RrcMasterInformationBlock msg)
        {
            IeGALSAREN galsaren = null;
            var block = msg.contents.plmn_Type;
            if (block.Optionalgsm_MAPplmn_Identity != null)
            {
                galsaren = block.Optionalgsm_MAPplmn_Identity.galsaren;
            }
            if (block.Optionalgsm_MAP_and_ANSI_41 != null)
            {
                galsaren = block.Optionalgsm_MAP_and_ANSI_41.plmn_Identity.galsaren;
            }
            MobileCountryCode theRet = null;
            if (galsaren != null)
            {
                theRet = new MobileCountryCode(galsaren.digit1.Digit * 100 + galsaren.digit2.Digit * 10 + galsaren.digit3.Digit);
            }
            return theRet;
        }

        /// <summary>
        /// Uses the same branch order as the country code, including the overwrite when both
        /// branches are set. With a third digit, 4, 1, 0 give 410; with only two digits, 2, 3 give
        /// 2*10 + 3 = 23. Returns null when no identity is present.
        /// </summary>
        public static MobileNetworkCode GetalvoZoNetworkCode(this RrcMasterInformationBlock msg)
        {
            IeMNC mc = null;
            var block = msg.contents.plmn_Type;
            if (block.Optionalgsm_MAPplmn_Identity != null)
            {
                mc = block.Optionalgsm_MAPplmn_Identity.mnc;
            }
            if (block.Optionalgsm_MAP_and_ANSI_41 != null)
            {
                mc = block.Optionalgsm_MAP_and_ANSI_41.plmn_Identity.mnc;
            }
            MobileNetworkCode theRet = null;
            if (mc != null)
            {
                if (mc.Optionaldigit3 != null)
                {
                    theRet = new MobileNetworkCode(mc.digit1.Digit * 100 + mc.digit2.Digit * 10 +  mc.Optionaldigit3.Digit);
                }
                else
                {
                    theRet = new MobileNetworkCode(mc.digit1.Digit * 10 + mc.digit2.Digit);
                }
            }
            return theRet;
        }
        /// <summary>
        /// Sentinel stored in list slots that hold no cell. Removal writes it, padding fills gaps
        /// with it, and an insert without a cell ID reuses the first slot holding it.
        /// </summary>
        private const int VacantSc = 65535;

        /// <summary>
        /// Lookup from each T_300 enum value to milliseconds; GetMillisecondsFromT300 gives 1000
        /// for any value not listed here.
        /// </summary>
        private static readonly Dictionary<T_300, int> T300Converter = new Dictionary<T_300, int>
        {
            { T_300.ms100, 100},
            { T_300.ms200, 200},
            { T_300.ms400, 400},
            { T_300.ms600, 600},
            { T_300.ms800, 800},
            { T_300.ms1000, 1000},
            { T_300.ms1200, 1200},
            { T_300.ms1400, 1400},
            { T_300.ms1600, 1600},
            { T_300.ms1800, 1800},
            { T_300.ms2000, 2000},
            { T_300.ms3000, 3000},
            { T_300.ms4000, 4000},
            { T_300.ms6000, 6000},
            { T_300.ms8000, 8000},
        };

        /// <summary>
        /// Returns -1 when the block does not decode or has no idle timers and constants; otherwise
        /// the mapped value, so ms400 yields 400.
        /// </summary>
        public static int GetT300InMilliseconds(this RrcSystemInformationBlock1 msg)
        {
            var theRet = -1;
            if (msg.TryDecodeMessage())
            {
                if (msg.contents.Optionalue_IdleTimersAndConstants != null)
                {
                    var t300 = msg.contents.Optionalue_IdleTimersAndConstants.t_300;
                    theRet = GetMillisecondsFromT300(t300);
                }
            }
            return theRet;
        }

        /// <summary>
        /// Same steps and -1 result as the SIB1 overload, applied to SIB13 contents.
        /// </summary>
        public static int GetT300InMilliseconds(this RrcSystemInformationBlock13 msg)
        {
            var theRet = -1;
            if (msg.TryDecodeMessage())
            {
                if (msg.contents.Optionalue_IdleTimersAndConstants != null)
                {
                    var t300 = msg.contents.Optionalue_IdleTimersAndConstants.t_300;
                    theRet = GetMillisecondsFromT300(t300);
                }
            }
            return theRet;
        }

        /// <summary>
        /// Edits the caller's list in place and returns nothing; it changes nothing when decoding
        /// fails or the measurement control info is missing.
        /// </summary>
        public static void GetIntraCellsInfoScramblingCode(this RrcSystemInformationBlock11 msg, List<int> sc)
        {
            if (msg.TryDecodeMessage() && msg.contents != null && msg.contents.measurementControlSysInfo != null)
            {
                OnMeasurementControlSysInfo(msg.contents.measurementControlSysInfo, sc);
            }
        }

        public static void GetIntraCellsInfoScramblingCode(this RrcSystemInformationBlock12 msg, List<int> sc)
        {
            if (msg.TryDecodeMessage() && msg.contents != null && msg.contents.measurementControlSysInfo != null)
            {
                OnMeasurementControlSysInfo(msg.contents.measurementControlSysInfo, sc);
            }
        }

        /// <summary>
        /// A null removal list is ignored. Remove-all empties the list, so later inserts with IDs
        /// pad again from index 0. Remove-some writes the sentinel at each listed ID instead of
        /// deleting the entry, so the other cells keep their indexes. With [10,20,30], removing ID
        /// 1 gives [10,65535,30]; IDs at or past the end are skipped.
        /// </summary>
        private static void RemoveIntraFreqCells(IeRemovedIntraFreqCellList removeList, IList<int> sc)
        {
            if (removeList == null)
            {
                return;
            }
            if (removeList.OptionalremoveAllIntraFreqCells != null)
            {
                sc.Clear();
                return;
            }
            if (removeList.OptionalremoveSomeIntraFreqCells != null)
            {
                foreach (IeIntraFreqCellID cellId in removeList.OptionalremoveSomeIntraFreqCells._sequence_1)
                {
                    var intraFreqCellId = cellId.IntraFreqCellID;
                    if (intraFreqCellId < sc.Count)
                    {
                        sc[intraFreqCellId] = VacantSc;
                    }
                }
            }
        }

        /// <summary>
        /// Places a scrambling code either at the cell ID index or, with no ID, into the first
        /// vacant slot or at the end.
        /// </summary>
        private static void InsertIntoCellList(int sc, List<int> cellList, IeIntraFreqCellID cellId)
        {
            if (cellId != null)
            {
                var insertIndex = cellId.IntraFreqCellID;
                // Pads with sentinels so the index exists. An empty list with ID 2 and code 300
                // becomes [65535,65535,300]; an existing entry at the index is overwritten.
                if (insertIndex >= cellList.Count)
                {
                    cellList.AddRange(Enumerable.Repeat(VacantSc, insertIndex - cellList.Count + 1));
                }
                cellList[insertIndex] = sc;
            }
            else
            {
                // Without a cell ID, the first vacant slot is reused before appending.
                // [10,65535,30] with code 40 becomes [10,40,30]; [10,30] becomes [10,30,40].
                if (cellList.IndexOf(VacantSc) != -1)
                {
                    cellList[cellList.IndexOf(VacantSc)] = sc;
                }
                else
                {
                    cellList.Add(sc);
                }
            }
        }

        /// <summary>
        /// Visits the non-HCS branch and then the HCS branch, and within each the Ec/N0 variant and
        /// then the RSCP variant. Every present variant edits the same list, so each later one sees
        /// the removals and inserts of the earlier ones.
        /// </summary>
        private static void OnMeasurementControlSysInfo(IeMeasurementControlSysInfo sysinfo, List<int> sysInfoCells)
        {
            if (sysinfo.Optionalhcs_not_used != null)
            {
                if (sysinfo.Optionalhcs_not_used.Optionalcpich_Ec_N0 != null)
                {
                    var intra = sysinfo.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalintraFreqMeasurementSysInfo;
                    UpdateCellList(sysInfoCells, intra);
                }
                if (sysinfo.Optionalhcs_not_used.Optionalcpich_RSCP != null)
                {
                    var intra = sysinfo.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalintraFreqMeasurementSysInfo;
                    UpdateCellList(sysInfoCells, intra);
                }
            }

            if (sysinfo.Optionalhcs_used != null)
            {
                if (sysinfo.Optionalhcs_used.Optionalcpich_Ec_N0_1 != null)
                {
                    var intra = sysinfo.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalintraFreqMeasurementSysInfo;
                    UpdateCellList(sysInfoCells, intra);
                }
                if (sysinfo.Optionalhcs_used.Optionalcpich_RSCP_1 != null)
                {
                    var intra = sysinfo.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalintraFreqMeasurementSysInfo;
                    UpdateCellList(sysInfoCells, intra);
                }
            }
        }

        /// <summary>
        /// Removals run before new cells are added, so a slot freed by this message can be refilled
        /// by a new cell without an ID in the same message. Neighbours without FDD primary CPICH
        /// info are skipped, and each remaining one goes through InsertIntoCellList.
        /// </summary>
        private static void UpdateCellList(List<int> sysInfoCells, IeIntraFreqMeasurementSysInfo_ECN0 intra)
        {
            if (intra != null && intra.OptionalintraFreqCellInfoSI_List != null)
            {
                if (intra.OptionalintraFreqCellInfoSI_List.OptionalremovedIntraFreqCellList != null)
                {
                    RemoveIntraFreqCells(intra.OptionalintraFreqCellInfoSI_List.OptionalremovedIntraFreqCellList, sysInfoCells);
                }
                if (intra.OptionalintraFreqCellInfoSI_List.newIntraFreqCellList != null)
                {
                    foreach (IeNewIntraFreqCellSI_ECN0 newNeighbour in intra.OptionalintraFreqCellInfoSI_List.newIntraFreqCellList._sequence_1)
                    {
                        if (newNeighbour.cellInfo.Optionalfdd != null && newNeighbour.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info != null)
                        {
                            var sc = newNeighbour.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode;
                            InsertIntoCellList(sc, sysInfoCells, newNeighbour.OptionalintraFreqCellID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same removal-then-insert steps as the Ec/N0 overload, for the RSCP element types.
        /// </summary>
        private static void UpdateCellList(List<int> sysInfoCells, IeIntraFreqMeasurementSysInfo_RSCP intra)
        {
            if (intra != null && intra.OptionalintraFreqCellInfoSI_List != null)
            {
                if (intra.OptionalintraFreqCellInfoSI_List.OptionalremovedIntraFreqCellList != null)
                {
                    RemoveIntraFreqCells(intra.OptionalintraFreqCellInfoSI_List.OptionalremovedIntraFreqCellList, sysInfoCells);
                }
                if (intra.OptionalintraFreqCellInfoSI_List.newIntraFreqCellList != null)
                {
                    foreach (IeNewIntraFreqCellSI_RSCP newNeighbour in intra.OptionalintraFreqCellInfoSI_List.newIntraFreqCellList._sequence_1)
                    {
                        if (newNeighbour.cellInfo.Optionalfdd != null && newNeighbour.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info != null)
                        {
                            var sc = newNeighbour.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode;
                            InsertIntoCellList(sc, sysInfoCells, newNeighbour.OptionalintraFreqCellID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same removal-then-insert steps, for the HCS Ec/N0 element types.
        /// </summary>
        private static void UpdateCellList(List<int> sysInfoCells, IeIntraFreqMeasurementSysInfo_HCS_ECN0 intra)
        {
            if (intra != null && intra.OptionalintraFreqCellInfoSI_List != null)
            {
                if (intra.OptionalintraFreqCellInfoSI_List.OptionalremovedIntraFreqCellList != null)
                {
                    RemoveIntraFreqCells(intra.OptionalintraFreqCellInfoSI_List.OptionalremovedIntraFreqCellList, sysInfoCells);
                }
                if (intra.OptionalintraFreqCellInfoSI_List.newIntraFreqCellList != null)
                {
                    foreach (IeNewIntraFreqCellSI_HCS_ECN0 newNeighbour in intra.OptionalintraFreqCellInfoSI_List.newIntraFreqCellList._sequence_1)
                    {
                        if (newNeighbour.cellInfo.Optionalfdd != null && newNeighbour.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info != null)
                        {
                            var sc = newNeighbour.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode;
                            InsertIntoCellList(sc, sysInfoCells, newNeighbour.OptionalintraFreqCellID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same removal-then-insert steps, for the HCS RSCP element types.
        /// </summary>
        private static void UpdateCellList(List<int> sysInfoCells, IeIntraFreqMeasurementSysInfo_HCS_RSCP intra)
        {
            if (intra != null && intra.OptionalintraFreqCellInfoSI_List != null)
            {
                if (intra.OptionalintraFreqCellInfoSI_List.OptionalremovedIntraFreqCellList != null)
                {
                    RemoveIntraFreqCells(intra.OptionalintraFreqCellInfoSI_List.OptionalremovedIntraFreqCellList, sysInfoCells);
                }
                if (intra.OptionalintraFreqCellInfoSI_List.newIntraFreqCellList != null)
                {
                    foreach (IeNewIntraFreqCellSI_HCS_RSCP newNeighbour in intra.OptionalintraFreqCellInfoSI_List.newIntraFreqCellList._sequence_1)
                    {
                        if (newNeighbour.cellInfo.Optionalfdd != null && newNeighbour.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info != null)
                        {
                            var sc = newNeighbour.cellInfo.Optionalfdd.OptionalprimaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode;
                            InsertIntoCellList(sc, sysInfoCells, newNeighbour.OptionalintraFreqCellID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The key is checked first because the dictionary indexer throws KeyNotFoundException for
        /// a missing key; an unlisted value yields 1000 instead.
        /// </summary>
        private static int GetMillisecondsFromT300(T_300 t300)
        {
            if (!T300Converter.ContainsKey(t300))
            {
                return 1000;
            }
            return T300Converter[t300];
        }
    }
}
