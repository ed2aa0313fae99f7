namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="TvpProbeModeTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpProbeModeTypeTable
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
            var str = string.Empty; if (!TvpProbeModeTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="TvpProbeModeTypeTable"/> class.
        /// </summary>
        static TvpProbeModeTypeTable()
        {
            TvpProbeModeTypeTable.table = new Dictionary<uint, string>();
            TvpProbeModeTypeTable.table.Add(0u, "PROBING_1");
            TvpProbeModeTypeTable.table.Add(1u, "TRAFFIC");
            TvpProbeModeTypeTable.table.Add(2u, "EVALUATE_EQ");
            TvpProbeModeTypeTable.table.Add(3u, "TRACE_OPERATOR");
            TvpProbeModeTypeTable.table.Add(4u, "IDLE");
            TvpProbeModeTypeTable.table.Add(5u, "PROBING_2");
            TvpProbeModeTypeTable.table.Add(6u, "MPEG_TRAFFIC");
            TvpProbeModeTypeTable.table.Add(7u, "PROBING_WCDMA");
        }
    }
}
