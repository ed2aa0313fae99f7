using System;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Data.Tables {
    /// <summary>
    /// The response code.  This 4 bit field is set as part
    /// of responses.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_DNS_RCODETable {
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
        static PCM_DNS_RCODETable() {
            Dictionary<uint, string> tmp = new Dictionary<uint, string>();
            tmp.Add(0, "No error condition");
            tmp.Add(1, "Format error - The name");
            tmp.Add(2, "Name server problem");
            tmp.Add(3, "Name error");
            tmp.Add(4, "Not implemented");
            tmp.Add(5, "Refused");
            tmp.Add(6, "YX Domain");
            tmp.Add(7, "YX RR Set");
            tmp.Add(8, "NX RR Set");
            tmp.Add(9, "Not Auth");
            tmp.Add(10, "RCODE 10");
            tmp.Add(16, "Bad Version Bad Signature");
            tmp.Add(17, "Bad Key");
            tmp.Add(18, "Bad Time");
            tmp.Add(19, "Bad Mode");
            tmp.Add(20, "Bad Name");
            tmp.Add(21, "Bad Alg");
            PCM_DNS_RCODETable.table = tmp;
        }
    }
}
