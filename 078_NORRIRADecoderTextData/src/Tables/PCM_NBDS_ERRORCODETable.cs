using System;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Data.Tables {
    /// <summary>
    /// Identifies each specific problem encountered while 
    /// processing the NBNS packet. NEW
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_NBDS_ERRORCODETable {
        /// <summary>
        /// A static dictionary containing all allowed
        /// key / value pairs in this table.
        /// </summary>
        private static Dictionary<uint,string> table;
        /// <summary>
        /// Performs a key lookup and returns the matching
        /// value of the key.  If the key does not exist
        /// a reserved text is returned.
        /// </summary>
        /// <param name="key">
        /// The value to lookup for.
        /// </param>
        public static string Lookup(uint key) {
            string tmp = String.Empty;
            if (!(PCM_NBDS_ERRORCODETable.table.TryGetValue(key, out tmp)))
                tmp = "RESERVED for future official use";
            return tmp;
        }
        static PCM_NBDS_ERRORCODETable() {
            Dictionary<uint,string> tmp = new Dictionary<uint,string>();
            tmp.Add(130u, "NAM_ERR: Name Error");
            tmp.Add(131u, "IMP_ERR: Not implemented");
            tmp.Add(132u, "RFS_ERR: Refused");
            PCM_NBDS_ERRORCODETable.table = tmp;
        }
    }
}
