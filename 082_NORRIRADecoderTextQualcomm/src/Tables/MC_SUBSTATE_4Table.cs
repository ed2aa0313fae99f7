using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MC_SUBSTATE_4Table
    {
        private static Dictionary<UInt32, String> table;

        public static String Lookup(UInt32 key)
        {
            String retval = String.Empty;
            if (table.TryGetValue(key, out retval)) return retval;
            retval = "Unknown";

            return retval;
        }

        static MC_SUBSTATE_4Table()
        {
            Dictionary<UInt32, String> mapping = new Dictionary<UInt32, String>();
            mapping.Add(0, "ORDER/ORDER/ENCRYPTION MASK RESPONSE");
            mapping.Add(1, "SSPR_ValidateInfo");
            mapping.Add(2, "SSPR_Player_ACOption");
            mapping.Add(3, "SSPR_Player_UserOpt");
            mapping.Add(4, "SSPR_Roaming_List");
            table = mapping;
        }
    } // end class MC_SUBSTATE_4Table

}
