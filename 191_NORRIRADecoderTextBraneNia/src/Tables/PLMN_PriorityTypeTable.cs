namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="PLMN_PriorityTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PLMN_PriorityTypeTable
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
            var str = string.Empty; if (!PLMN_PriorityTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="PLMN_PriorityTypeTable"/> class.
        /// </summary>
        static PLMN_PriorityTypeTable()
        {
            PLMN_PriorityTypeTable.table = new Dictionary<uint, string>();
            PLMN_PriorityTypeTable.table.Add(0u, "USER DEFINED VPLMN");
            PLMN_PriorityTypeTable.table.Add(1u, "USER DEFINED HPLMN");
            PLMN_PriorityTypeTable.table.Add(2u, "OPERATOR DEFINED VPLMN");
            PLMN_PriorityTypeTable.table.Add(3u, "OPERATOR DEFINED HPLMN");
            PLMN_PriorityTypeTable.table.Add(4u, "HPLMN HOME COUNTRY");
        }
    }
}
