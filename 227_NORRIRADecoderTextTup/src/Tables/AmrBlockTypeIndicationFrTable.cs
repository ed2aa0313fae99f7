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
    public static class AmrBlockTypeIndicationFrTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
            {
                value = "RESERVED FOR FUTURE USE";
            }
            return value;
        }
		
        static AmrBlockTypeIndicationFrTable()
        {
            table = new Dictionary<uint, string>();
        
            table.Add(0, "NULL");
            table.Add(1, "VALID");
            table.Add(2, "DEGRADED");
            table.Add(3, "FirstCycleNoTest");
            table.Add(4, "SecondCycleNoTest");
            table.Add(5, "FirstCycleTest");
            table.Add(6, "SecondCycleTest");
            table.Add(255, "INVALID");
        }
    }
}
