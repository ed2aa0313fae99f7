using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /// <summary>
    /// Lookup table for ServingErgchTable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ServingErgchTable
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
        /// Initializes static members of the <see cref="ServingErgchTable"/> class.
        /// </summary>
        static ServingErgchTable()
        {
            Dictionary<UInt32, string> values = new Dictionary<UInt32, string>();
            values.Add(0, "E-DCH Grant Channel is available in Serving E-DCH Cell");
            values.Add(1, "E-DCH Grant Channel is not available in Serving E-DCH Cell");
            values.Add(2, "E-DCH Grant Channel is not available in Serving E-DCH Cell and Serving E-DCH Cell HSDPCCH does not exist");
            values.Add(3, "Serving E-DCH Cell does not exist");
            table = values;
        }
    }
}
