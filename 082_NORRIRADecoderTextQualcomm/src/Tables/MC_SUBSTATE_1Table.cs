using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MC_SUBSTATE_1Table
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

        static MC_SUBSTATE_1Table()
        {
            Dictionary<UInt32, String> mapping = new Dictionary<UInt32, String>();
            mapping.Add(0, "SSSCH (SS System Scheduler)");
            mapping.Add(1, "SSRM (SS Redirect Messages)");
            mapping.Add(2, "SSACP (SS Acquisition)");
            mapping.Add(3, "SSSS (SS Session Status)");
            mapping.Add(4, "SSPE (SS Protocol Errors)");
            table = mapping;
        }
    } // end class MC_SUBSTATE_1Table

}
