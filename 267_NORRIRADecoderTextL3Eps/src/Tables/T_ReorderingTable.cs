namespace NORRIRA.Decoder.Text.L3Eps.Tables {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class T_ReorderingTable {
        
        private static System.Collections.Generic.Dictionary<T_Reordering, string> table;
        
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
            tmp.Add(T_Reordering.ms0, "0");
            tmp.Add(T_Reordering.ms1, "1");
            tmp.Add(T_Reordering.ms2, "2");
            tmp.Add(T_Reordering.ms3, "3");
            tmp.Add(T_Reordering.ms4, "4");
            tmp.Add(T_Reordering.ms5, "5");
            tmp.Add(T_Reordering.ms6, "6");
            tmp.Add(T_Reordering.ms7, "7");
            tmp.Add(T_Reordering.ms8, "8");
            tmp.Add(T_Reordering.ms9, "9");
            tmp.Add(T_Reordering.ms10, "10");
            tmp.Add(T_Reordering.ms11, "11");
            tmp.Add(T_Reordering.ms12, "12");
            tmp.Add(T_Reordering.ms13, "13");
            tmp.Add(T_Reordering.ms14, "14");
            tmp.Add(T_Reordering.ms15, "15");
            tmp.Add(T_Reordering.ms16, "16");
            tmp.Add(T_Reordering.ms17, "17");
            tmp.Add(T_Reordering.ms18, "18");
            tmp.Add(T_Reordering.ms19, "19");
            tmp.Add(T_Reordering.ms20, "20");
            tmp.Add(T_Reordering.ms21, "21");
            tmp.Add(T_Reordering.ms22, "22");
            tmp.Add(T_Reordering.ms23, "23");
            tmp.Add(T_Reordering.ms24, "24");
            tmp.Add(T_Reordering.ms25, "25");
            tmp.Add(T_Reordering.ms26, "26");
            tmp.Add(T_Reordering.ms27, "27");
            tmp.Add(T_Reordering.ms28, "28");
            tmp.Add(T_Reordering.ms29, "29");
            tmp.Add(T_Reordering.ms30, "30");
            tmp.Add(T_Reordering.ms31, "31");
            table = tmp;
        }
    }
}
