using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Data.Tables {
    /// <summary>
    /// The type code for the ICMP Messages Protocol.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_ICMP_TYPE12CODETable {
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
            if (!PCM_ICMP_TYPE12CODETable.table.TryGetValue(key, out tmp))
                tmp = "RESERVED for future official use";
            return tmp;
        }
        static PCM_ICMP_TYPE12CODETable() {
            PCM_ICMP_TYPE12CODETable.table = new Dictionary<uint, string>() { { 0, "Pointer indicates the error" }, { 1, "Missing a required option" } };
        }
    }
}
