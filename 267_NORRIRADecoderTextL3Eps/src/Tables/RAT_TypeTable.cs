/*
 * Maps RAT_Type values to text through a dictionary built once by the static constructor; Lookup
 * consults it first, then the enum member name, and returns "Unknown" for undefined values.
 */
namespace NORRIRA.Decoder.Text.L3Eps.Tables {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RAT_TypeTable {
        
        private static System.Collections.Generic.Dictionary<RAT_Type, string> table;
        
        public static string Lookup(RAT_Type key) {
            string value = string.Empty;
            if(!table.TryGetValue(key, out value)) {
                if(System.Enum.IsDefined(typeof(RAT_Type), key)) {
                    value = System.Enum.GetName(typeof(RAT_Type), key);
                }
                else {
                    value = "Unknown";
                }
            }
            return value;
        }
        
        static RAT_TypeTable() {
            System.Collections.Generic.Dictionary<RAT_Type, string> tmp = new System.Collections.Generic.Dictionary<RAT_Type,string>();
            tmp.Add(RAT_Type.eutra, "eutra");
            tmp.Add(RAT_Type.geran_cs, "geran_cs");
            tmp.Add(RAT_Type.geran_ps, "geran_ps");
            // The stored text differs from the member name in the case of one letter, and since
            // the dictionary is checked first, Lookup returns "cdma2000_1xRTT" here, never the
            // name GetName would give.
            tmp.Add(RAT_Type.cdma2000_1XRTT, "cdma2000_1xRTT");
            table = tmp;
        }
    }
}
