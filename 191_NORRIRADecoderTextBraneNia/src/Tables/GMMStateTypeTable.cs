namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="GMMStateTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GMMStateTypeTable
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
            var str = string.Empty; if (!GMMStateTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="GMMStateTypeTable"/> class.
        /// </summary>
        static GMMStateTypeTable()
        {
            GMMStateTypeTable.table = new Dictionary<uint, string>();
            GMMStateTypeTable.table.Add(0u, "UNREGISTERED");
            GMMStateTypeTable.table.Add(1u, "REGISTERED");
            GMMStateTypeTable.table.Add(2u, "ROUTING_AREA_UPDATING");
            GMMStateTypeTable.table.Add(3u, "NULL");
            GMMStateTypeTable.table.Add(4u, "DEREGISTERED");
            GMMStateTypeTable.table.Add(5u, "DETACH_PENDING");
        }
    }
}
