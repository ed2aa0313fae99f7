/*
 * Maps T_Reordering values to text through a dictionary the static constructor fills once; Lookup
 * answers from it, then from the enum member name, then with "Unknown". Unlike the member names,
 * the stored texts are running numbers.
 */
namespace NORRIRA.Decoder.Text.L3Eps.Tables {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class T_ReorderingTable {
        
        private static System.Collections.Generic.Dictionary<T_Reordering, string> table;
        
        /// <summary>
        /// Lookup returns the stored string, so callers get a running number such as "20" for
        /// ms100, not the milliseconds in the member name.
        /// </summary>
        public static string Lookup(T_Reordering key) {
            string value = string.Empty;
            if(!table.TryGetValue(key, out value)) {
                if(System.Enum.IsDefined(typeof(T_Reordering), key)) {
                    value = System.Enum.GetName(typeof(T_Reordering), key);
                }
                else {
                    value = "Unknown";
                }
            }
            return value;
        }
        
        static T_ReorderingTable() {
            System.Collections.Generic.Dictionary<T_Reordering, string> tmp = new System.Collections.Generic.Dictionary<T_Reordering,string>();
            // The texts run from "0" to "31" in the order of the Add calls, one per member, so
            // ms50 yields "10" and ms110 yields "21"; a new entry in the middle would need every
            // later text renumbered to keep the sequence.
            tmp.Add(T_Reordering.ms0, "0");
            tmp.Add(T_Reordering.ms5, "1");
            tmp.Add(T_Reordering.ms10, "2");
            tmp.Add(T_Reordering.ms15, "3");
            tmp.Add(T_Reordering.ms20, "4");
            tmp.Add(T_Reordering.ms25, "5");
            tmp.Add(T_Reordering.ms30, "6");
            tmp.Add(T_Reordering.ms35, "7");
            tmp.Add(T_Reordering.ms40, "8");
            tmp.Add(T_Reordering.ms45, "9");
            tmp.Add(T_Reordering.ms50, "10");
            tmp.Add(T_Reordering.ms55, "11");
            tmp.Add(T_Reordering.ms60, "12");
            tmp.Add(T_Reordering.ms65, "13");
            tmp.Add(T_Reordering.ms70, "14");
            tmp.Add(T_Reordering.ms75, "15");
            tmp.Add(T_Reordering.ms80, "16");
            tmp.Add(T_Reordering.ms85, "17");
            tmp.Add(T_Reordering.ms90, "18");
            tmp.Add(T_Reordering.ms95, "19");
            tmp.Add(T_Reordering.ms100, "20");
            // From here the member names step by 10 ms rather than 5, yet the texts still rise by
            // one each.
            tmp.Add(T_Reordering.ms110, "21");
            tmp.Add(T_Reordering.ms120, "22");
            tmp.Add(T_Reordering.ms130, "23");
            tmp.Add(T_Reordering.ms140, "24");
            tmp.Add(T_Reordering.ms150, "25");
            tmp.Add(T_Reordering.ms160, "26");
            tmp.Add(T_Reordering.ms170, "27");
            tmp.Add(T_Reordering.ms180, "28");
            tmp.Add(T_Reordering.ms190, "29");
            tmp.Add(T_Reordering.ms200, "30");
            tmp.Add(T_Reordering.spare1, "31");
            table = tmp;
        }
    }
}
