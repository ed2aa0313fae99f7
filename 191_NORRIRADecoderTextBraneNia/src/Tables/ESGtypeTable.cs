using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ESGtypeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string retval = string.Empty;
            if (!table.TryGetValue(key, out retval))
            {
                retval = "NOT DEFINED";
            }
            return retval;
        }

        static ESGtypeTable()
        {
            var tempTable = new Dictionary<uint, string>();
            tempTable.Add((uint)0, "UNKNOWN");
            tempTable.Add((uint)1, "COMPLETE FILE");
            tempTable.Add((uint)2, "UPDATE");
            table = tempTable;
        }
    }
}
