using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    /// <summary>
    /// Enum to string conversion for Dedicated Channel Types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroDedChannelTypeTable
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

        static PritatroDedChannelTypeTable()
        {
            table = new Dictionary<uint, string>()
            {
{ 0, "DCCH" },
{ 1, "DTCH-D" },
{ 2, "DTCH-U" },
{ 3, "HSPA DCCH" },
{ 4, "DTCH-Uplinkà " },
            };}
    }
}
