using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_PPP_LCP_CODETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string rval = string.Empty;
            if (table.TryGetValue(key, out rval) == false)
            {
                rval = "*Undefined*";
            }

            return rval;
        }

        static PCM_PPP_LCP_CODETable()
        {
            Dictionary<uint, string> table = new Dictionary<uint, string>();
            table.Add(1, "Configure Request");
            table.Add(2, "Configure Ack");
            table.Add(3, "Configure Nak");
            table.Add(4, "Configure Reject");
            table.Add(5, "Terminate Request");
            table.Add(6, "Terminate Ack");
            table.Add(7, "Code Reject");
            table.Add(8, "Protocol Reject");
            table.Add(9, "Echo Request");
            table.Add(10, "Echo Reply");
            table.Add(11, "Discard Request");
            table.Add(12, "Link Quality Report");
            table.Add(13, "Identification");
            PCM_PPP_LCP_CODETable.table = table;
        }
    }
}
