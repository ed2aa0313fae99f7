using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /// <summary>
    /// Lookup table for TVPCSCipheringStateTypeTable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TVPCSCipheringStateTypeTable
    {
        /// <summary>
        /// Dictionary of key-value pairs.
        /// </summary>
        private static Dictionary<UInt32, string> table;

        /// <summary>
        /// Lookup for the specified key returns its value.
        /// </summary>
        /// <param name="key">Key to lookup.</param>
        /// <returns>Value of the key.</returns>
        public static string Lookup(UInt32 key)
        {
            string name = string.Empty;

            if (!table.TryGetValue(key, out name))
            {
                name = "Unknown";
            }

            return name;
        }

        /// <summary>
        /// Initializes static members of the <see cref="TVPCSCipheringStateTypeTable"/> class.
        /// </summary>
        static TVPCSCipheringStateTypeTable()
        {
            Dictionary<UInt32, string> values = new Dictionary<UInt32, string>();
            values.Add(0, "Off");
            values.Add(1, "On");
            table = values;
        }
    }
}
