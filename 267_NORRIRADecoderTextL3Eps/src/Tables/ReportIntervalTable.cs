/*
 * Gives display text for ReportInterval values; a dictionary filled once in the static constructor
 * is checked first, with the enum member name and then "Unknown" as fallbacks.
 */
namespace NORRIRA.Decoder.Text.L3Eps.Tables {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ReportIntervalTable {
        
        private static System.Collections.Generic.Dictionary<ReportInterval, string> table;
        
        public static string Lookup(ReportInterval key) {
            string value = string.Empty;
            if(!table.TryGetValue(key, out value)) {
                if(System.Enum.IsDefined(typeof(ReportInterval), key)) {
                    value = System.Enum.GetName(typeof(ReportInterval), key);
                }
                else {
                    value = "Unknown";
                }
            }
            return value;
        }
        
        static ReportIntervalTable() {
            // Entries go into a local dictionary and reach the static field only after every Add
            // succeeds; Add throws on a repeated key, which would make the type initializer fail
            // and every later Lookup throw.
            System.Collections.Generic.Dictionary<ReportInterval, string> tmp = new System.Collections.Generic.Dictionary<ReportInterval,string>();
            tmp.Add(ReportInterval.ms120, "ms120");
            tmp.Add(ReportInterval.ms240, "ms240");
            tmp.Add(ReportInterval.ms480, "ms480");
            tmp.Add(ReportInterval.ms640, "ms640");
            tmp.Add(ReportInterval.ms1024, "ms1024");
            tmp.Add(ReportInterval.ms2048, "ms2048");
            tmp.Add(ReportInterval.ms5120, "ms5120");
            tmp.Add(ReportInterval.ms10240, "ms10240");
            // Here the text is not the member name: Lookup(ReportInterval.min1) returns "ms60000",
            // not "min1".
            tmp.Add(ReportInterval.min1, "ms60000");
            tmp.Add(ReportInterval.spare3, "spare3");
            tmp.Add(ReportInterval.spare2, "spare2");
            tmp.Add(ReportInterval.spare1, "spare1");
            table = tmp;
        }
    }
}
