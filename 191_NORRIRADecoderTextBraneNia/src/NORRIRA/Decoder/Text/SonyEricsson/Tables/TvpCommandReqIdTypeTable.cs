using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpCommandReqIdTypeTable
    {

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value) == false)
            {
                value = "?";
            }
            return value;
        }


        static TvpCommandReqIdTypeTable()
        {
            var t = new Dictionary<uint, string>();
            t.Add((uint)0, "TVP_GENERIC_MEASUREMENT");
            t.Add((uint)1, "TVP_GENERIC_SUSPEND");
            t.Add((uint)2, "TVP_GENERIC_RESUME");
            t.Add((uint)3, "TVP_GENERIC_CLEAR_PERSISTENCE");
            t.Add((uint)4, "TVP_GENERIC_GET_STATUS");
            t.Add((uint)5, "TVP_GENERIC_RECONFIGURE");
            t.Add((uint)6, "TVP_VPV_CFG");
            t.Add((uint)7, "TVP_SKIP");
            t.Add((uint)8, "TVP_SPLIT_CFG");
            t.Add((uint)9, "TVP_GENERIC_ABORT");
            t.Add((uint)10, "TVP_SPLIT_STOP");
            t.Add((uint)11, "TVP_SPLIT_CONTINUE");
            t.Add((uint)12, "TVP_VPVRACH_CFG");
            t.Add((uint)13, "TVP_1XHLUECALLORIG_CFG_CHANGE");
            t.Add((uint)14, "TVP_CALLORIG_CFG_CHANGE");
            table = t;
        }

    }
}
