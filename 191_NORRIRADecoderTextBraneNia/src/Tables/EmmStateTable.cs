namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmmStateTable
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

        static EmmStateTable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "EMM_NULL" },
                { 1, "EMM_DEREGISTERED" },
                { 2, "EMM_REGISTERED_INITIATED" },
                { 3, "EMM_REGISTERED" },
                { 4, "EMM_DEREGISTERED_INITIATED" },
                { 5, "EMM_TRACKING_AREA_UPDATING_INITIATED" },
                { 6, "EMM_SERVICE_REQUEST_INITIATED" },
                { 255, "NOT_AVAILABLE" },
            };
        }
    }
}
