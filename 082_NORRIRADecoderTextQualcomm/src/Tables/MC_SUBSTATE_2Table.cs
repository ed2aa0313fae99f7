using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MC_SUBSTATE_2Table
    {
        private static Dictionary<UInt32, String> table;

        public static String Lookup(UInt32 key)
        {
            String retval = String.Empty;
            if (!table.TryGetValue(key, out retval))
            {
                retval = "Unknown";
            }

            return retval;
        }

        static MC_SUBSTATE_2Table()
        {
            Dictionary<UInt32, String> mapping = new Dictionary<UInt32, String>();
            mapping.Add(0, "SSOFF (SS Offset)");
            mapping.Add(1, "SSPR (SS Preferred Roaming List)");
            mapping.Add(2, "SSB (SS Band)");
            mapping.Add(3, "SSCDMATable (SS CDMA Table)");
            mapping.Add(4, "SSHDRTable (SS HDR Table)");
            table = mapping;
        }
    } // end class MC_SUBSTATE_2Table

}
