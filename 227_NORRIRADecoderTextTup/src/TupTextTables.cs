namespace NORRIRA.Decoder.Text.Tup.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Written for this build: value tables that the formatters look up and that stood nowhere. Where the field carries a
    // 3GPP enumeration in its usual order (CN domain identity, TTI, GPRS RLC mode) its texts are given (a guess of the
    // coding); for the others the tree shows no values, so every value reads "Undefined" as in the neighbouring tables.
    internal static class TableLookup
    {
        internal static string Lookup(Dictionary<uint, string> table, uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Undefined";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupCnDomainIdTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 0, "CS domain" }, { 1, "PS domain" } };

        public static string Lookup(uint key) { return TableLookup.Lookup(table, key); }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TRAN_CH_TTITable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 0, "10 ms" }, { 1, "20 ms" }, { 2, "40 ms" }, { 3, "80 ms" } };

        public static string Lookup(uint key) { return TableLookup.Lookup(table, key); }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupRlcModeTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string> { { 0, "Acknowledged" }, { 1, "Unacknowledged" } };

        public static string Lookup(uint key) { return TableLookup.Lookup(table, key); }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TRAN_CH_TYPETable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>();

        public static string Lookup(uint key) { return TableLookup.Lookup(table, key); }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlcLiTypeTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>();

        public static string Lookup(uint key) { return TableLookup.Lookup(table, key); }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellTypeTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>();

        public static string Lookup(uint key) { return TableLookup.Lookup(table, key); }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RRCStatesTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>();

        public static string Lookup(uint key) { return TableLookup.Lookup(table, key); }
    }
}
