using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CATEGORY_RESULTTable
    {
        private static Dictionary<UInt32, String> table;

        public static String Lookup(UInt32 key)
        {
            String val = String.Empty;

            if (table.TryGetValue(key, out val))
            {
            }
            else
            {
                val = String.Empty;
            }

            return val;
        }

        static CATEGORY_RESULTTable ()
        {
            Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
            temporary.Add(0, @"0=CAT_PASS");
            temporary.Add(1, @"1=CAT_FAIL");
            temporary.Add(2, @"2=CAT_SEQUENCE");
            temporary.Add(3, @"3=CAT_ABORT");
            temporary.Add(4, @"4=CAT_CALL_TERM_ABORT_NO_SVC");
            temporary.Add(5, @"5=CAT_CALL_TERM_ABORT");
            temporary.Add(6, @"6=CAT_CALL_TERM_MSG_MISMATCH");
            temporary.Add(7, @"7=CAT_CHECK_STEADY_STATE");
            temporary.Add(8, @"8=CAT_CHECK_STEADY_STATE_MOD");
            table = temporary;
        }
    }
}
