using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    /// <summary>
    /// Enum to string conversion for RLC/MAC Block Types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroRlcMacBlockTypeTable
    {
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Return a string based on an enum value.
        /// </summary>
        public static string Lookup(uint key)
        {
            string val = string.Empty;

            if (!table.TryGetValue(key, out val))
            {
                val = "Reserved";
            }

            return val;
        }

        static PritatroRlcMacBlockTypeTable()
        {
            table = new Dictionary<uint, string>()
            {
{ 0, "MultiBlock ARQ Diagnostics Msg" },
{ 1, "MultiBlock ARQ TBF Diagnostics Msg" },
{ 2, "Reserved" },
{ 3, "Reserved" },
{ 255, "Invalid" },
            };}
    }
}
