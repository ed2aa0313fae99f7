namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="LauTypeTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LauTypeTypeTable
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
            var str = string.Empty; if (!LauTypeTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="LauTypeTypeTable"/> class.
        /// </summary>
        static LauTypeTypeTable()
        {
            LauTypeTypeTable.table = new Dictionary<uint, string>();
            LauTypeTypeTable.table.Add(0u, "NORMAL LA UPDATING");
            LauTypeTypeTable.table.Add(1u, "PERIODIC UPDATING");
            LauTypeTypeTable.table.Add(2u, "IMSI ATTACH");
        }
    }
}
