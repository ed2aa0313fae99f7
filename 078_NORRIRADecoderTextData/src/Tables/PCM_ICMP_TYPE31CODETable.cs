using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Data.Tables {
    /// <summary>
    /// The type for the ICMP Messages Protocol field.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_ICMP_TYPE31CODETable {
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
            if (!table.TryGetValue(key, out tmp))
                tmp = "RESERVED for future official use";
            return tmp;
        }
        static PCM_ICMP_TYPE31CODETable() {
            Dictionary<uint, string> tmp = new Dictionary<uint, string>();
            tmp.Add(0, "No identification");
            tmp.Add(1, "Information address");
            tmp.Add(2, "Information iD");
            tmp.Add(3, "Unknown information");
            tmp.Add(4, "Datagram too large");
            tmp.Add(5, "Invalid timestamp");
            tmp.Add(6, "Authentication failed");
            tmp.Add(7, "Decrytion failed");
            tmp.Add(8, "No associate SAD");
            tmp.Add(9, "Success");
            tmp.Add(10, "Authentication in progress");
            tmp.Add(11, "Unsupported authentication type");
            PCM_ICMP_TYPE31CODETable.table = tmp;
        }
    }
}
