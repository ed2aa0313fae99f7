namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="PSMStateTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PSMStateTypeTable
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
            var str = string.Empty; if (!PSMStateTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="PSMStateTypeTable"/> class.
        /// </summary>
        static PSMStateTypeTable()
        {
            PSMStateTypeTable.table = new Dictionary<uint, string>();
            PSMStateTypeTable.table.Add(0u, "PS IDLE");
            PSMStateTypeTable.table.Add(1u, "PS ACTIVE");
            PSMStateTypeTable.table.Add(2u, "NULL");
            PSMStateTypeTable.table.Add(3u, "PMM CONNECTED");
            PSMStateTypeTable.table.Add(4u, "GMM REGISTERED");
            PSMStateTypeTable.table.Add(5u, "UNACKNOWLEDGED MODE");
            PSMStateTypeTable.table.Add(6u, "ACKNOWLEDGED MODE");
            PSMStateTypeTable.table.Add(7u, "SNDCP MODE");
            PSMStateTypeTable.table.Add(8u, "NSAPI ASSIGNED");
            PSMStateTypeTable.table.Add(9u, "NSAPI ATTACHED");
            PSMStateTypeTable.table.Add(10u, "NSAPI INITIATED");
            PSMStateTypeTable.table.Add(11u, "DETACHED");
        }
    }
}
