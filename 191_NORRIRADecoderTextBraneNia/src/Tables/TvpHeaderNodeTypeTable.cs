namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="TvpHeaderNodeTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpHeaderNodeTypeTable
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
            var str = string.Empty; if (!TvpHeaderNodeTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="TvpHeaderNodeTypeTable"/> class.
        /// </summary>
        static TvpHeaderNodeTypeTable()
        {
            TvpHeaderNodeTypeTable.table = new Dictionary<uint, string>();
            TvpHeaderNodeTypeTable.table.Add(0u, "FILTERED_LOG");
            TvpHeaderNodeTypeTable.table.Add(1u, "SAMPLE_LOG");
            TvpHeaderNodeTypeTable.table.Add(2u, "UMTS_LOG");
            TvpHeaderNodeTypeTable.table.Add(3u, "UMTS_SCANNER");
        }
    }
}
