namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcMeasurementSubStateTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string descr = string.Empty;
            if (!table.TryGetValue(key, out descr))
            {
                descr = "Unknown";
            }
            return descr;
        }

        static RrcMeasurementSubStateTable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "ACQUISITON" },
                { 1, "PRIOR_CONNECTED" },
                { 2, "STORED_NETWORKS" },
                { 3, "NEIGHBORS" },
                { 10, "MEASUREMENT_ON_CPICH1" },
                { 20, "PN_SCAN" },
                { 255, "NOT_AVAILABLE" },
            };
        }
    }
}
