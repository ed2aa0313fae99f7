using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MC_SUBSTATE_3Table
    {
        private static Dictionary<UInt32, String> table;

        public static String Lookup(UInt32 key)
        {
            String retval = String.Empty;
            if (table.TryGetValue(key, out retval)) return retval;
            retval = "Unknown";

            return retval;
        }

        static MC_SUBSTATE_3Table()
        {
            Dictionary<UInt32, String> mapping = new Dictionary<UInt32, String>();
            mapping.Add(0, "CONVERSATION INIT");
            mapping.Add(1, "CONVERSATION ACTIVE");
            mapping.Add(2, "RELEASE SUB STATE");
            mapping.Add(3, "SSPR_Player_ProlStart");
            mapping.Add(4, "SSPR_Player_Update");
            mapping.Add(5, "SSPR_ROAM_LIST_CHANGE");
            mapping.Add(6, "CONVERSATION PAGERESP");
            table = mapping;
        }
    } // end class MC_SUBSTATE_3Table

}
