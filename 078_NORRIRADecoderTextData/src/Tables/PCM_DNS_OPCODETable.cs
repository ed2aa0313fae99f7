using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Data.Tables {
    /// <summary>
    /// The type of query in this message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_DNS_OPCODETable {
        /// <summary>
        /// A static dictionary containing all allowed
        /// key / value pairs in this table.
        /// </summary>
        private static Dictionary<uint, string> table;
        /// <summary>
        /// Performs a key lookup and returns the matching
        /// value of the key.  If the key does not exist
        /// a reserved text is returned.
        /// </summary>
        /// <param name="key">
        /// The value to lookup for.
        /// </param>
        public static string Lookup(uint key) {
            string tmp = string.Empty;
            if (PCM_DNS_OPCODETable.table.TryGetValue(key, out tmp))
                return tmp;
            else
                return "RESERVED for future official use";
        }
        static PCM_DNS_OPCODETable() {
            PCM_DNS_OPCODETable.table = new Dictionary<uint, string>() { { 0, "Normal query" }, { 1, "Inverse query" }, { 2, "Server status request" }, { 4, "Notify" }, { 5, "Update" } };
        }
    }
}
