namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Lookup tables that the formatters call and that stood nowhere, written from the fields they look up (051's decoding
    // and range checks). A key a table does not list gives "Unknown", as this part's PritatroReportIdTable does; the
    // callers print the number beside the text. Where the tree names no value (the command report ids, the RRC states,
    // the AMR TX data types) the table lists none.

    internal static class PritatroTable
    {
        internal static string Lookup(Dictionary<uint, string> table, uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Unknown";
        }
    }

    /// <summary>Direction of an RLC, H.245 or SAPI report: 0 = uplink, 1 = downlink, as 051's PritatroSapi reads its direction byte.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroMessageReportDirectionTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 0, "Uplink" }, { 1, "Downlink" } };

        public static string Lookup(uint key) { return PritatroTable.Lookup(table, key); }
    }

    /// <summary>
    /// Direction byte of an RLC/MAC report, as 051's PritatroRlcMac identifies by it: 0 = uplink (PritatroRlcDorbeTra),
    /// 1 = downlink (PritatroRlcMacDL), 2 = an uplink 11/8-bit access burst.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroRlcMacDirectionTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 0, "Uplink" }, { 1, "Downlink" }, { 2, "Uplink access burst (11/8 bit)" } };

        public static string Lookup(uint key) { return PritatroTable.Lookup(table, key); }
    }

    /// <summary>Length of an RLC/MAC access burst (051: "11/8 bit message").</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroAccessBurstLengthTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 8, "8-bit access burst" }, { 11, "11-bit access burst" } };

        public static string Lookup(uint key) { return PritatroTable.Lookup(table, key); }
    }

    /// <summary>
    /// Quality measure rule and HCS use of the cell reselection measurement report (0..3 in 051). Guess: bit 0 is the
    /// quality measure (CPICH Ec/No or RSCP), bit 1 whether HCS is used.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroQualMeasRuleAndHcsUseTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "CPICH Ec/No, HCS not used" },
            { 1, "CPICH RSCP, HCS not used" },
            { 2, "CPICH Ec/No, HCS used" },
            { 3, "CPICH RSCP, HCS used" },
        };

        public static string Lookup(uint key) { return PritatroTable.Lookup(table, key); }
    }

    /// <summary>Block error flag of a downlink transport block (a flag: 0 = no error).</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroErrorIndicationTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 0, "No error" }, { 1, "Error" } };

        public static string Lookup(uint key) { return PritatroTable.Lookup(table, key); }
    }

    /// <summary>GPRS cell reselection flag of the GSM idle mode report (0..1 in 051).</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroGprsCellReselectionTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 0, "No" }, { 1, "Yes" } };

        public static string Lookup(uint key) { return PritatroTable.Lookup(table, key); }
    }

    /// <summary>Report id of a command request or response; the tree names none of them.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroCommandReportIdTable
    {
        public static string Lookup(uint key) { return "Unknown"; }
    }

    /// <summary>RRC state of the RRC state report (0..5 in 051); the tree names none of them.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroRrcStateTable
    {
        public static string Lookup(uint key) { return "Unknown"; }
    }

    /// <summary>TX data type of the GSM AMR codec rate report; the tree names none of them.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroTxDataTypeTable
    {
        public static string Lookup(uint key) { return "Unknown"; }
    }
}
