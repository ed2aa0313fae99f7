using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    /// <summary>
    /// Enum to string conversion for Uplink Rake Transport Channel Types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroRakeTransportChannelType_UlTable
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
                val = "{Unknown}";
            }

            return val;
        }

        static PritatroRakeTransportChannelType_UlTable()
        {
            table = new Dictionary<uint, string>()
            {
{ 0, "Reserved (value of r3.rl1.prim)" },
{ 1, "DL-SCCH (type 1 Secondary Serving Cell)" },
            };}
    }
}
