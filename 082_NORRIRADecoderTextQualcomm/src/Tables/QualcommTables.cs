/*
 * Turns numeric codes and changed-field flags from decoded Qualcomm messages into display text.
 * Each static class fills a private dictionary in its static constructor, which the runtime runs
 * before the first Lookup call. Lookup then answers from that dictionary, and a missing key gives
 * "UNKNOWN". ChangedFields32BitsTable is keyed by the ChangedFields32Bits enum rather than uint.
 * It falls back to the enum member's declared name, and it adds an overload that names a bit only
 * when that bit is set in a value. None of the classes shown writes to its table after
 * construction.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoAcquisitionModeTable {
        #region Variables

        /// <summary>
        /// Stays null until the static constructor assigns the finished dictionary; because that
        /// constructor runs before any Lookup call, Lookup never sees null here.
        /// </summary>
        static Dictionary<uint, string> table = null;

        #endregion

        #region Methods

        public static string Lookup(uint key) {
            // The initial value never reaches the caller, since TryGetValue always assigns the out
            // argument, setting it to null on a miss.
            string value = string.Empty;

            // Example: key 3 yields "WAKEUP", while key 0 or 5 misses and yields "UNKNOWN".
            if (!table.TryGetValue(key, out value)) {
                value = @"UNKNOWN";
            }

            return value;
        }

        #endregion

        #region Constructors

        static QualcommEvDoAcquisitionModeTable() {
            // The entries are collected in a local and published to the field only after every Add
            // succeeds. Add throws on a duplicate key, which would fail the type initializer and
            // make every later use of the class throw TypeInitializationException.
            Dictionary<uint, string> entries = new Dictionary<uint, string>();
            entries.Add(1, @"DEDICATED");
            entries.Add(2, @"RESELECTION");
            entries.Add(3, @"WAKEUP");
            entries.Add(4, @"BCMCS");
            table = entries;
        }

        #endregion
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommBcchCodeRateTable {
        #region Variables

        static Dictionary<uint, string> table = null;

        #endregion

        #region Methods

        public static string Lookup(uint key) {
            string value = string.Empty;

            // Only 0 and 1 are mapped, so key 2 or higher comes back as "UNKNOWN".
            if (!table.TryGetValue(key, out value)) {
                value = @"UNKNOWN";
            }

            return value;
        }

        #endregion

        #region Constructors

        static QualcommBcchCodeRateTable() {
            Dictionary<uint, string> entries = new Dictionary<uint, string>();
            entries.Add(0, @"16 KBPS");
            entries.Add(1, @"32 KBPS");
            table = entries;
        }

        #endregion
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoSearcherStateTable {
        #region Variables

        static Dictionary<uint, string> table = null;

        #endregion

        #region Methods

        public static string Lookup(uint key) {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value)) {
                value = @"UNKNOWN";
            }

            return value;
        }

        #endregion

        #region Constructors

        static QualcommEvDoSearcherStateTable() {
            // The keys are sparse. Codes 5 through 57, 64 through 73, and 75 have no entry and
            // return "UNKNOWN", so 74 gives "WAIT_DA_TASK0_DONE" but 75 does not.
            Dictionary<uint, string> entries = new Dictionary<uint, string>();
            entries.Add(0, @"SEARCHER_INACTIVE");
            entries.Add(1, @"WAIT_FOR_TUNE");
            entries.Add(2, @"COLLECT_PREAMBLE");
            entries.Add(3, @"PREAMBLE_FOUND");
            entries.Add(4, @"PREAMBLE_NOT_FOUND");
            entries.Add(58, @"WAIT_FIRST_TASK0_DONE");
            entries.Add(59, @"WAIT_FIRST_TASK1_DONE");
            entries.Add(60, @"WAIT_LAST_TASK0_DONE");
            entries.Add(61, @"WAIT_LAST_TASK1_DONE");
            entries.Add(62, @"WAIT_REMAIN_6016_CHIPS_TASK0_DONE");
            entries.Add(63, @"WAIT_REMAIN_6016_CHIPS_TASK1_DONE");
            entries.Add(74, @"WAIT_DA_TASK0_DONE");
            entries.Add(76, @"SEARCH3_CORR");
            table = entries;
        }

        #endregion
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ChangedFields32BitsTable {
        #region Variables

        /// <summary>
        /// Keying by the enum lets Lookup fall back to the member name for values that have no
        /// entry here.
        /// </summary>
        static Dictionary<ChangedFields32Bits, string> table = null;

        #endregion

        #region Methods

        public static string Lookup(ChangedFields32Bits key) {
            string value = string.Empty;

            // On a miss, a value that is a declared enum member returns its declared identifier,
            // in the enum's own casing rather than the upper-case text stored below. Combinations
            // of bits and undeclared numbers are not members, so they return "UNKNOWN".
            if (!table.TryGetValue(key, out value)) {
                if (Enum.IsDefined(typeof(ChangedFields32Bits), key)) {
                    value = Enum.GetName(typeof(ChangedFields32Bits), key);
                }
                else {
                    value = @"UNKNOWN";
                }
            }

            return value;
        }

        /// <summary>
        /// Returns the name of bit only when every bit of it is set in value, and otherwise an
        /// empty string so callers can skip it. Example: with bit 4 and value 6, 6 &amp; 4 equals
        /// 4, so the name is returned; with value 2 the result is empty.
        /// </summary>
        public static string Lookup(ChangedFields32Bits bit, ChangedFields32Bits value) {
            // A zero bit needs its own case because value & 0 is always 0 and would match every
            // value; here zero is named only when value itself is zero.
            if (bit == 0) {
                if (value == 0) {
                    return Lookup(bit);
                }
                else {
                    return string.Empty;
                }
            }
            else if ((value & bit) == bit) {
                return Lookup(bit);
            }
            else {
                return string.Empty;
            }
        }

        #endregion

        #region Constructors

        static ChangedFields32BitsTable() {
            Dictionary<ChangedFields32Bits, string> entries = new Dictionary<ChangedFields32Bits, string>();
            // Members missing from this list still resolve through Enum.GetName in Lookup, so
            // adding an enum member without an entry here changes only the text, not whether it is
            // found.
            entries.Add(ChangedFields32Bits.Sttd_mode_status__Stu4_Status, @"STTD_MODE_STATUS__STU4_STATUS");
            entries.Add(ChangedFields32Bits.Atd_up__Ta_up, @"ATD_UP__TA_UP");
            entries.Add(ChangedFields32Bits.Tu_down__Td_down, @"TU_DOWN__TD_DOWN");
            entries.Add(ChangedFields32Bits.Is_covered, @"IS_COVERED");
            entries.Add(ChangedFields32Bits.Itmax_time_accum, @"ITMAX_TIME_ACCUM");
            entries.Add(ChangedFields32Bits.Library_index, @"LIBRARY_INDEX");
            entries.Add(ChangedFields32Bits.Code_chan, @"CODE_CHAN");
            entries.Add(ChangedFields32Bits.Rptr_for_copy, @"RPTR_FOR_COPY");
            entries.Add(ChangedFields32Bits.Rptr_for_race, @"RPTR_FOR_RACE");
            entries.Add(ChangedFields32Bits.Trk_lo_adj_non_cdma, @"TRK_LO_ADJ_NON_CDMA");
            entries.Add(ChangedFields32Bits.Hho_phone_estimate, @"HHO_PHONE_ESTIMATE");
            entries.Add(ChangedFields32Bits.Hho_pn_pos_adj, @"HHO_PN_POS_ADJ");
            entries.Add(ChangedFields32Bits.Ring_state, @"RING_STATE");
            entries.Add(ChangedFields32Bits.Time_to_roll_faster, @"TIME_TO_ROLL_FASTER");
            entries.Add(ChangedFields32Bits.Time_since_rolled_faster, @"TIME_SINCE_ROLLED_FASTER");
            entries.Add(ChangedFields32Bits.Hho_num_coherent_used, @"HHO_NUM_COHERENT_USED");
            entries.Add(ChangedFields32Bits.Sequential_samecell, @"SEQUENTIAL_SAMECELL");
            entries.Add(ChangedFields32Bits.Rankfinger_sym_event, @"RANKFINGER_SYM_EVENT");
            entries.Add(ChangedFields32Bits.No_c2k_fcch_due_to_finger, @"NO_C2K_FCCH_DUE_TO_FINGER");
            entries.Add(ChangedFields32Bits.Tx_coh_valid, @"TX_COH_VALID");
            entries.Add(ChangedFields32Bits.Trk_hi_adj, @"TRK_HI_ADJ");
            entries.Add(ChangedFields32Bits.Resel_wait_mpss, @"RESEL_WAIT_MPSS");
            entries.Add(ChangedFields32Bits.Last_receive_state_c2k_or_wcdma, @"LAST_RECEIVE_STATE_C2K_OR_WCDMA");
            entries.Add(ChangedFields32Bits.Fake_nciph, @"FAKE_NCIPH");
            entries.Add(ChangedFields32Bits.Jump_to_available_mode, @"JUMP_TO_AVAILABLE_MODE");
            entries.Add(ChangedFields32Bits.Rf_is_tuning_to_gsm, @"RF_IS_TUNING_TO_GSM");
            entries.Add(ChangedFields32Bits.At_solsaren, @"AT_SOLSAREN");
            entries.Add(ChangedFields32Bits.Sdac_finger_hoffed, @"SDAC_FINGER_HOFFED");
            entries.Add(ChangedFields32Bits.Last_state_searcher3, @"LAST_STATE_SEARCHER3");
            entries.Add(ChangedFields32Bits.Del_fing_wide_srch, @"DEL_FING_WIDE_SRCH");
            entries.Add(ChangedFields32Bits.Rf_using_acceleration_method, @"RF_USING_ACCELERATION_METHOD");
            table = entries;
        }

        #endregion
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoAcquisitionResultTable {
        #region Variables

        /// <summary>
        /// Filled by the static constructor before the first Lookup.
        /// </summary>
        static Dictionary<uint, string> table = null;

        #endregion

        #region Methods

        public static string Lookup(uint key) {
            string value = string.Empty;

            // Example: 3 yields "FULL ACQUISITION", and 6 is not mapped, so it yields "UNKNOWN".
            if (!table.TryGetValue(key, out value)) {
                value = @"UNKNOWN";
            }

            return value;
        }

        #endregion

        #region Constructors

        static QualcommEvDoAcquisitionResultTable() {
            Dictionary<uint, string> entries = new Dictionary<uint, string>();
            entries.Add(0, @"NOT ACQUIRED");
            entries.Add(1, @"TIME LIMIT REACHED");
            entries.Add(2, @"PARTIAL ACQUISITION");
            entries.Add(3, @"FULL ACQUISITION");
            entries.Add(4, @"COMPREHENSIVE ACQUISITION");
            entries.Add(5, @"BACKUP ACQUISITION");
            table = entries;
        }

        #endregion
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AnalogHandoffTypeTable {
        #region Variables

        static Dictionary<uint, string> table = null;

        #endregion

        #region Methods

        public static string Lookup(uint key) {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value)) {
                value = @"UNKNOWN";
            }

            return value;
        }

        #endregion

        #region Constructors

        static AnalogHandoffTypeTable() {
            // The collection initializer calls Add for each pair, so a duplicate key throws here
            // just as in the explicit Add form of the other tables.
            table = new Dictionary<uint, string>() {
                { 0, @"DIGITAL-TO-ANALOG" },
                { 1, @"ANALOG-TO-DIGITAL" },
            };
        }

        #endregion
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommSequenceTypeTable {
        #region Variables

        static Dictionary<uint, string> table = null;

        #endregion

        #region Methods

        public static string Lookup(uint key) {
            string value = string.Empty;

            // Only 0 and 1 are mapped, to the two stage names; any other code returns "UNKNOWN".
            if (!table.TryGetValue(key, out value)) {
                value = @"UNKNOWN";
            }

            return value;
        }

        #endregion

        #region Constructors

        static QualcommSequenceTypeTable() {
            // The dictionary is built by the initializer before the field is assigned, so the
            // field goes straight from null to the complete table.
            table = new Dictionary<uint, string>() {
                { 0, @"STAGE 1" },
                { 1, @"STAGE 2" },
            };
        }

        #endregion
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SchRateTable {
        #region Variables

        static Dictionary<uint, string> table = null;

        #endregion

        #region Methods

        public static string Lookup(uint key) {
            string value = string.Empty;

            // Example: key 4 yields "28.8KBPS", and key 7 is past the last entry, so it yields
            // "UNKNOWN".
            if (!table.TryGetValue(key, out value)) {
                value = @"UNKNOWN";
            }

            return value;
        }

        #endregion

        #region Constructors

        static SchRateTable() {
            // Each key from 0 to 6 maps to twice the rate text of the key before it, starting at
            // 1.8KBPS and ending at 115.2KBPS.
            Dictionary<uint, string> entries = new Dictionary<uint, string>();
            entries.Add(0, @"1.8KBPS");
            entries.Add(1, @"3.6KBPS");
            entries.Add(2, @"7.2KBPS");
            entries.Add(3, @"14.4KBPS");
            entries.Add(4, @"28.8KBPS");
            entries.Add(5, @"57.6KBPS");
            entries.Add(6, @"115.2KBPS");
            table = entries;
        }

        #endregion
    }
}
