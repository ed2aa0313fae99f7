namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="MSOperationModeTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MSOperationModeTypeTable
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
            var str = string.Empty; if (!MSOperationModeTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="MSOperationModeTypeTable"/> class.
        /// </summary>
        static MSOperationModeTypeTable()
        {
            MSOperationModeTypeTable.table = new Dictionary<uint, string>();
            MSOperationModeTypeTable.table.Add(0u, "A/GB-MODE");
            MSOperationModeTypeTable.table.Add(1u, "B-MODE");
            MSOperationModeTypeTable.table.Add(2u, "C-MODE");
        }
    }
}
