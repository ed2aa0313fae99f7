namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="UpdateStatusTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UpdateStatusTypeTable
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
            var str = string.Empty; if (!UpdateStatusTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="UpdateStatusTypeTable"/> class.
        /// </summary>
        static UpdateStatusTypeTable()
        {
            UpdateStatusTypeTable.table = new Dictionary<uint, string>();
            UpdateStatusTypeTable.table.Add(0u, "Updated");
            UpdateStatusTypeTable.table.Add(1u, "Not Updated");
            UpdateStatusTypeTable.table.Add(2u, "Roaming not Allowed");
            UpdateStatusTypeTable.table.Add(3u, "Reserved");
        }
    }
}
