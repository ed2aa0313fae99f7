using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /// <summary>
    /// Lookup table for EventType3XTable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EventType3XTable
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
                name = "Unknown value";
            }

            return name;
        }

        /// <summary>
        /// Initializes static members of the <see cref="EventType3XTable"/> class.
        /// </summary>
        static EventType3XTable()
        {
            Dictionary<UInt32, string> values = new Dictionary<UInt32, string>();
            values.Add(0, "Unknown");
            values.Add(1, "E-mail");
            values.Add(2, "MMS");
            values.Add(3, "Voice Mail");
            values.Add(4, "PoC");
            values.Add(5, "FCHDC");
            table = values;
        }
    }
}
