using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.BitMaskTables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LogMaskUplinkPduBitMaskTable
    {
        public static String Lookup(Int32 bitNo, UInt32 value)
        {
            return value == 0 ? "None" : LookupHelper(bitNo, value);
        }

        private static String LookupHelper(Int32 bitNo, UInt32 value)
        {
            Int32 mask = 1 << bitNo;
            if (mask == 1 && (value & 1) == 1)
                return "NORRIRA_PDCP_LOG_UL_PKT_DATA_CONTROL_BITMASK";
            if (mask == 2 && (value & 2) == 2)
                return "NORRIRA_PDCP_LOG_UL_PKT_CONTROL_BITMASK";
            if (mask == 4 && (value & 4) == 4)
                return "NORRIRA_PDCP_LOG_UL_PKT_COMPR_PDU_BITMASK";
            if (mask == 8 && (value & 8) == 8)
                return "NORRIRA_PDCP_LOG_UL_PKT_INTEG_PROT_BITMASK";
            if (mask == 16 && (value & 16) == 16)
                return "NORRIRA_PDCP_LOG_UL_PKT_INVALID_PKT_BITMASK";
            if (mask == 32 && (value & 32) == 32)
                return "NORRIRA_PDCP_LOG_UL_PKT_FW_DATA_PDU_BITMASK";
            if (mask == 64 && (value & 64) == 64)
                return "NORRIRA_PDCP_LOG_UL_PKT_ENC_START_BITMASK";
            if (mask == 128 && (value & 128) == 128)
                return "NORRIRA_PDCP_LOG_UL_PKT_CRIT_DATA_PDU_BITMASK";
            return mask == 256 && (value & 256) == 256 ? "NORRIRA_PDCP_LOG_UL_PKT_EXT_PSPDCPPDU_BITMASK" : String.Empty;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MeasurementRulesBitmaskBitMaskTable
    {
        public static String Lookup(Int32 bitNo, UInt32 value)
        {
            if (value == 0)
                return "NONE";
            Int32 mask = 1 << bitNo;
            if (mask == 1 && (value & 1) == 1)
                return "NEW_ASET_MEAS_BM";
            if (mask == 2 && (value & 2) == 2)
                return "QICH_DETECTION_BM";
            if (mask == 4 && (value & 4) == 4)
                return "EVDO_CFG_MSG_BITMASK";
            return mask == 8 && (value & 8) == 8 ? "LTE_CFG_MSG_BITMASK" : String.Empty;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LogMaskDownlinkPduBitMaskTable
    {
        public static String Lookup(Int32 bitNo, UInt32 value)
        {
            return value == 0 ? "None" : LookupHelper(bitNo, value);
        }

        private static String LookupHelper(Int32 bitNo, UInt32 value)
        {
            Int32 mask = 1 << bitNo;
            if (mask == 1 && (value & 1) == 1)
                return "NORRIRA_PDCP_LOG_DL_PKT_DATA_CONTROL_BITMASK";
            if (mask == 2 && (value & 2) == 2)
                return "NORRIRA_PDCP_LOG_DL_PKT_CONTROL_BITMASK";
            if (mask == 4 && (value & 4) == 4)
                return "NORRIRA_PDCP_LOG_DL_PKT_COMPR_PDU_BITMASK";
            if (mask == 8 && (value & 8) == 8)
                return "NORRIRA_PDCP_LOG_DL_PKT_INTEG_PROT_BITMASK";
            if (mask == 16 && (value & 16) == 16)
                return "NORRIRA_PDCP_LOG_DL_PKT_INVALID_PKT_BITMASK";
            if (mask == 32 && (value & 32) == 32)
                return "NORRIRA_PDCP_LOG_DL_PKT_DSP_DATA_PDU_BITMASK";
            if (mask == 64 && (value & 64) == 64)
                return "NORRIRA_PDCP_LOG_DL_PKT_DEC_START_BITMASK";
            if (mask == 128 && (value & 128) == 128)
                return "NORRIRA_PDCP_LOG_DL_PKT_CRIT_DATA_PDU_BITMASK";
            return mask == 256 && (value & 256) == 256 ? "NORRIRA_PDCP_LOG_DL_PKT_EXT_PSPDCPPDU_BITMASK" : String.Empty;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CONFIG_BITMASKBitMaskTable
    {
        public static String Lookup(Int32 bitNo, UInt32 value)
        {
            return value == 0 ? "None" : LookupHelper(bitNo, value);
        }

        private static String LookupHelper(Int32 bitNo, UInt32 value)
        {
            Int32 mask = 1 << bitNo;
            if (mask == 1 && (value & 1) == 1)
                return "CONFIG_MSG_BITMASK";
            if (mask == 2 && (value & 2) == 2)
                return "ACTIVE_SETUPDATE_BITMASK";
            if (mask == 4 && (value & 4) == 4)
                return "CFG_UPDATE_MSG_BM";
            return mask == 8 && (value & 8) == 8 ? "DPCH_MEAS_CFG_MSG_BITMASK" : String.Empty;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RACH_MSG_BITMASKBitMaskTable
    {
        public static String Lookup(Int32 bitNo, UInt32 value)
        {
            if (value == 0)
                return "None";
            Int32 mask = 1 << bitNo;
            if (mask == 1 && (value & 1) == 1)
                return "RACH_START_BITMASK";
            if (mask == 2 && (value & 2) == 2)
                return "RACH_ABORT_BITMASK";
            return mask == 4 && (value & 4) == 4 ? "RACH_FINISH_BITMASK" : String.Empty;
        }
    }
}
