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
    public static class RR_StateTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
                value = "RESERVED FOR FUTURE USE";

            return value;
        }
		
        static RR_StateTable()
        {
            table = new Dictionary<uint, string>();

            table.Add(0, "IDLE_STATE");
            table.Add(1, "CONNECTION_PENDING_STATE");
            table.Add(2, "DEDICATED_CONNECTION_STATE");
        }
    }
}
