using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    /// <summary>
    /// Enum to string conversion for Power Control Commands.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroPowerControlCommandsTable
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

        static PritatroPowerControlCommandsTable()
        {
            table = new Dictionary<uint, string>()
            {
{ 0, "UL PC Command is Unavailable" },
{ 1, "Decrement Power" },
{ 2, "Increment Power" },
            };}
    }
}
