namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Nokia;

    // Lookup tables that the formatters call and that stood nowhere, written from the fields they look up. Where 004
    // names the values (its comments, its enums) the table lists them; where the tree names none, the table lists none
    // and a key gives "Unknown" (as 072's Pritatro tables do); the callers print the number beside the text.

    internal static class NokiaTable
    {
        internal static string Lookup(Dictionary<uint, string> table, uint key)
        {
            string value;
            return table != null && table.TryGetValue(key, out value) ? value : "Unknown";
        }
    }

    /// <summary>The measurement type of a WCDMA measurement event report, as 004's NokiaWcdmaMeasurementEvents(V2) switch on it.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MeasTypeTableTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "WCDMA intra frequency" }, { 1, "WCDMA inter frequency" }, { 2, "WCDMA inter RAT" }, { 3, "WCDMA UE position" },
            { 4, "WCDMA TVM" }, { 5, "WCDMA quality" }, { 6, "WCDMA UE internal" },
        };

        public static string Lookup(uint key) { return NokiaTable.Lookup(table, key); }
    }

    /// <summary>EPRACH support, as the other support flags of the GPRS cell information (CCN_supportTable, DTM_supportTable).</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EPRACH_supportTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 0, "Not_supported" }, { 1, "Supported" } };

        public static string Lookup(uint key) { return NokiaTable.Lookup(table, key); }
    }

    /// <summary>The RRC state (004's NokiaRrcState): the state's name.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaRrcStateTable
    {
        public static string Lookup(NokiaRrcState key)
        {
            return Enum.IsDefined(typeof(NokiaRrcState), key) ? Enum.GetName(typeof(NokiaRrcState), key) : "Unknown";
        }
    }

    /// <summary>The LTE bandwidth (004's BandWidth), read from its name (bw1_4 is 1.4 MHz).</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BandWidthTable
    {
        public static string Lookup(BandWidth key)
        {
            if (key == BandWidth.Unknown || !Enum.IsDefined(typeof(BandWidth), key))
                return "Unknown";
            return Enum.GetName(typeof(BandWidth), key).Substring(2).Replace('_', '.') + " MHz";
        }
    }

    /// <summary>The CC state of a CN CC state report; the tree names no state.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CcStateTableTable
    {
        public static string Lookup(uint key) { return NokiaTable.Lookup(null, key); }
    }

    /// <summary>The channel type of a GSM channel configuration (version 2); the tree names no type.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Channel_typeV2Table
    {
        public static string Lookup(uint key) { return NokiaTable.Lookup(null, key); }
    }

    /// <summary>The block type of the GSM/GPRS layer 1 control blocks; the tree names no type.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Block_type_GSM_slash_GPRS_L1_CTRL_BLOCKSTable
    {
        public static string Lookup(uint key) { return NokiaTable.Lookup(null, key); }
    }

    /// <summary>The coding scheme of a GSM RLC coding scheme report; the tree names no scheme.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaCodingSchemeTable
    {
        public static string Lookup(uint key) { return NokiaTable.Lookup(null, key); }
    }

    /// <summary>The RACH status of a WCDMA RACH status report; the tree names no status.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RachStatusTable
    {
        public static string Lookup(uint key) { return NokiaTable.Lookup(null, key); }
    }

    /// <summary>The AMR codec of a WCDMA AMR configuration change; the tree names no codec.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaAmrCodecTable
    {
        public static string Lookup(uint key) { return NokiaTable.Lookup(null, key); }
    }
}
