using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupCallControlStateTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
                value = "RESERVED FOR FUTURE USE";

            return value;
        }
		
        static TupCallControlStateTable()
        {
            table = new Dictionary<uint, string>();
        
            table.Add(0, "SETUP");
            table.Add(1, "CALL_PROCEEDING");
            table.Add(2, "ALERTING");
            table.Add(3, "ACTIVE");
            table.Add(4, "NULL");
            table.Add(6, "DISCONNECT_REQUEST");
            table.Add(7, "RELEASE_REQUEST");
            table.Add(8, "MOBILE_ORIGINATION");
            table.Add(9, "MOBILE_TERMINATION");
            table.Add(10, "RELEASE_RESPONSE");
            table.Add(11, "DISCONNECT_CONFIRM");
            table.Add(12, "MODIFY_REQUEST");
            table.Add(19, "COMPLETE_RESULT");
            table.Add(26, "MOBILE_REDIRECTION");
            table.Add(27, "HANDOFF_RESULT");
            table.Add(255, "NO_STATE");
        }

    }
}
