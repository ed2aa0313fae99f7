using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RTSPStateTable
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

        static RTSPStateTable()
        {
            var tempTable = new Dictionary<uint, string>();
            tempTable.Add((uint)0, "SETUP_INIT");
            tempTable.Add((uint)1, "SETUP_SETUP");
            tempTable.Add((uint)2, "SETUP_WRN");
            tempTable.Add((uint)3, "SETUP_ANNOUNCE");
            tempTable.Add((uint)4, "SETUP_DESCRIBE");
            tempTable.Add((uint)5, "SETUP_GET");
            tempTable.Add((uint)6, "SETUP_PAUSE");
            tempTable.Add((uint)7, "SETUP_PLAY");
            tempTable.Add((uint)8, "SETUP_RECORD");
            tempTable.Add((uint)9, "SETUP_REDIRECT");
            tempTable.Add((uint)10, "SETUP_REPLY");
            tempTable.Add((uint)11, "SETUP_REQ");
            tempTable.Add((uint)12, "SETUP_TEARDOWN");
            tempTable.Add((uint)13, "SETUP_RESUME");
            tempTable.Add((uint)14, "SETUP_SETUP_WRTCP");
            table = tempTable;
        }
    }
}
