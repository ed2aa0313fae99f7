using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ESGretrievalStateTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string retval = string.Empty;
            if (!table.TryGetValue(key, out retval))
            {
                retval = "Not Defined";
            }
            return retval;
        }

        static ESGretrievalStateTable()
        {
            var tempTable = new Dictionary<uint, string>();
            tempTable.Add((uint)0, "INITIAL");
            tempTable.Add((uint)1, "NORMAL");
            tempTable.Add((uint)2, "CANCELED");
            table = tempTable;
        }
    }
}
