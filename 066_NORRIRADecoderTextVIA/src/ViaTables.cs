using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Decoder.Text.VIA.Tables
{
    // The lookup tables the VIA formatters call. The first commit's src/Tables/VIATables.cs and
    // ViaParmOperationTypeTable.cs key their tables by members of another version of 322's enums (322's enums carry
    // other members), and are left out. Over 322's enums a value's text is its member's name, "(TBD)" where no member
    // has it, as those tables give a value they do not list. The tables keyed by plain numbers keep the first commit's
    // entries (FingerAssignStatusTable, PathTableTable); SystemTableTable and ViaCpPRevTable stood nowhere and no
    // entries of theirs stand anywhere, so every value is "(TBD)".
    internal static class EnumTable
    {
        internal static string Lookup<TEnum>(TEnum key)
        {
            return Enum.IsDefined(typeof(TEnum), key) ? Enum.GetName(typeof(TEnum), key) : "(TBD)";
        }
    }

    internal static class NumberTable
    {
        internal static string Lookup(Dictionary<uint, string> table, uint key)
        {
            string result;
            return table.TryGetValue(key, out result) ? result : "(TBD)";
        }
    }

    public static class ViaMobileIDTypeTable
    {
        public static string Lookup(ViaMobileIDType key) { return EnumTable.Lookup(key); }
    }

    public static class ViaAsicVersionTable
    {
        public static string Lookup(ViaAsicVersion key) { return EnumTable.Lookup(key); }
    }

    public static class ViaSessionStateTable
    {
        public static string Lookup(ViaSessionState key) { return EnumTable.Lookup(key); }
    }

    public static class ViaRefClockFreqTable
    {
        public static string Lookup(ViaRefClockFreq key) { return EnumTable.Lookup(key); }
    }

    public static class ViaValWmcNetworkTypesTable
    {
        public static string Lookup(ViaValWmcNetworkTypes key) { return EnumTable.Lookup(key); }
    }

    public static class ViaCPEnterReasonTable
    {
        public static string Lookup(ViaCPEnterReason key) { return EnumTable.Lookup(key); }
    }

    public static class ViaFmpMacAllocStateTable
    {
        public static string Lookup(ViaFmpMacAllocState key) { return EnumTable.Lookup(key); }
    }

    public static class ViaValWmcSvcTypesTable
    {
        public static string Lookup(ViaValWmcSvcTypes key) { return EnumTable.Lookup(key); }
    }

    public static class ViaParmOperationTypeTable
    {
        public static string Lookup(ViaParmOperationType key) { return EnumTable.Lookup(key); }
    }

    public static class ViaAsicTypeTable
    {
        public static string Lookup(ViaAsicType key) { return EnumTable.Lookup(key); }
    }

    public static class ViaRFVersionTable
    {
        public static string Lookup(ViaRFVersion key) { return EnumTable.Lookup(key); }
    }

    public static class ViaCPMobileIDTypeTable
    {
        public static string Lookup(ViaCPMobileIDType key) { return EnumTable.Lookup(key); }
    }

    public static class ViaStatusRspRFModeTable
    {
        public static string Lookup(ViaStatusRspRFMode key) { return EnumTable.Lookup(key); }
    }

    public static class ViaCPStateTable
    {
        public static string Lookup(ViaCPState key) { return EnumTable.Lookup(key); }
    }

    public static class ViaCDMAGoodMsgTable
    {
        public static string Lookup(ViaCDMAGoodMsg key) { return EnumTable.Lookup(key); }
    }

    public static class ViaFastTTrackTable
    {
        public static string Lookup(ViaFastTTrack key) { return EnumTable.Lookup(key); }
    }

    public static class FingerAssignStatusTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0u, "(ASSIGN_NOT_CONFIRMED)" },
            { 1u, "(ASSIGN_CONFIRMED)" },
        };

        public static string Lookup(uint key) { return NumberTable.Lookup(table, key); }
    }

    public static class PathTableTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0u, "FWD_TI" },
            { 1u, "FWD_RX" },
            { 2u, "REV_TX" },
        };

        public static string Lookup(uint key) { return NumberTable.Lookup(table, key); }
    }

    public static class SystemTableTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>();

        public static string Lookup(uint key) { return NumberTable.Lookup(table, key); }
    }

    public static class ViaCpPRevTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>();

        public static string Lookup(uint key) { return NumberTable.Lookup(table, key); }
    }
}
