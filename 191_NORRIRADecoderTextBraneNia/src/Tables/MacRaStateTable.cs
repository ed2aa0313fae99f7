namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MacRaStateTable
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

        static MacRaStateTable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "NORMAL_NO_PREAMBLE" },
                { 1, "NORMAL_SELECTION_TIMER_RUNNING" },
                { 2, "NORMAL_RA_PREAMBLE_ON_GOING" },
                { 3, "NORMAL_WAIT_RA_RESP_TIMER_RUNNING" },
                { 4, "NORMAL_RA_RESP_RECEIVED" },
                { 5, "NORMAL_ACQUISITION_DONE" },
                { 6, "NORMAL_RA_RESP_REJECTED" },
                { 7, "NORMAL_MSG3_ON_GOING" },
                { 8, "NORMAL_WAIT_RA_CONT_RESP_TIMER_RUNNING" },
                { 10, "CELL_SEL_NO_PREAMBLE" },
                { 11, "CELL_SEL_SELECTION_TIMER_RUNNING" },
                { 12, "CELL_SEL_RA_PREAMBLE_ON_GOING" },
                { 13, "CELL_SEL_WAIT_RA_RESP_TIMER_RUNNING" },
            };
        }
    }
}
