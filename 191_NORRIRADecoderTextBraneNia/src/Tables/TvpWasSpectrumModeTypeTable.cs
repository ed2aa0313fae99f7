namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="TvpWasSpectrumModeTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpWasSpectrumModeTypeTable
    {
        /// <summary>
        /// Defines the table.
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key<see cref="uint"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public static string Lookup(uint key)
        {
            var str = string.Empty; 
            if (!TvpWasSpectrumModeTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="TvpWasSpectrumModeTypeTable"/> class.
        /// </summary>
        static TvpWasSpectrumModeTypeTable()
        {
            TvpWasSpectrumModeTypeTable.table = new Dictionary<uint, string>();
            TvpWasSpectrumModeTypeTable.table.Add(0u, "ALL_CELLS");
            TvpWasSpectrumModeTypeTable.table.Add(1u, "REF_CELL_0");
            TvpWasSpectrumModeTypeTable.table.Add(2u, "DYNAMIC_SET");
            TvpWasSpectrumModeTypeTable.table.Add(3u, "REF_CELL_3");
        }
    }
}
