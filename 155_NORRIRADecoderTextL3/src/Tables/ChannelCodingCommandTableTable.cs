namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding ChannelCodingCommandTable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ChannelCodingCommandTableTable
    {
        /// <summary>
        /// Gets the (text) value that corresponds to the specified key. If no such value can be
        /// provided a default (text) value is returned.
        /// </summary>
        /// <param name="key">The key that is used to lookup the (text) value.</param>
        /// <returns>The (text) value that corresponds to the specified key.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown coding command";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "MCS-1"},
                {1, "MCS-2"},
                {2, "MCS-3"},
                {3, "MCS-4"},
                {4, "MCS-5"},
                {5, "MCS-6"},
                {6, "MCS-7"},
                {7, "MCS-8"},
                {8, "MCS-9"},
                {9, "MCS-5-7"},
                {10, "MCS-6-9"},
            };
    }
}
