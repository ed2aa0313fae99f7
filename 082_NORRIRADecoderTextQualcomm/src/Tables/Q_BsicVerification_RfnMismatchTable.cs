using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_BsicVerification_RfnMismatchTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }
            return value; }
        static Q_BsicVerification_RfnMismatchTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "Verified For First Time"},
                {0x1, "Verification Re-attempt"}
            };
        }
    }
}
