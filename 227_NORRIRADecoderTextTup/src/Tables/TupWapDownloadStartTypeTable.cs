namespace NORRIRA.Decoder.Text.Tup.Tables {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using CodeDom = System.CodeDom.Compiler;
    
    /// <summary>
    /// This is a manually populated table for embedded C# code.
    /// </summary>
    [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TupWapDownloadStartTypeTable {
        
        /// <summary>
        /// This is the Value/String table for the table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string> {
                { 1, "PUSH" },
                { 2, "PULL" },
                { 3, "AGGR" },
                { 4, "RTN" },
        };
        
        /// <summary>
        /// This returns the value of key in the passed table.
        /// </summary>
        /// <param name="key">This is the key to lookup the value for in the table.</param>
        /// <returns>The lookup value of key in the expected table.</returns>
        public static string Lookup(uint key) {
            // Locate the value as a string, if not found, return a default value.
            string sv = string.Empty;
            if (!table.TryGetValue(key, out sv)) {
                sv = "unknown";
            }
            // Done
            return sv;
        }
    }
}
