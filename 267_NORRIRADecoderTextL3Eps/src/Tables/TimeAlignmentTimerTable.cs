/*
 * Supplies display text for TimeAlignmentTimer values: Lookup checks a dictionary that the static
 * constructor fills once, then uses the enum member name, and returns "Unknown" for values that
 * match no member.
 */
namespace NORRIRA.Decoder.Text.L3Eps.Tables {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TimeAlignmentTimerTable {
        
        private static System.Collections.Generic.Dictionary<TimeAlignmentTimer, string> table;
        
        public static string Lookup(TimeAlignmentTimer key) {
            string value = string.Empty;
            if(!table.TryGetValue(key, out value)) {
                // IsDefined is tested before GetName so that undefined values get the fixed
                // "Unknown" text rather than the null GetName returns for them.
                if(System.Enum.IsDefined(typeof(TimeAlignmentTimer), key)) {
                    value = System.Enum.GetName(typeof(TimeAlignmentTimer), key);
                }
                else {
                    value = "Unknown";
                }
            }
            return value;
        }
        
        static TimeAlignmentTimerTable() {
            System.Collections.Generic.Dictionary<TimeAlignmentTimer, string> tmp = new System.Collections.Generic.Dictionary<TimeAlignmentTimer,string>();
            tmp.Add(TimeAlignmentTimer.sf500, "sf500");
            tmp.Add(TimeAlignmentTimer.sf750, "sf750");
            tmp.Add(TimeAlignmentTimer.sf1280, "sf1280");
            tmp.Add(TimeAlignmentTimer.sf1920, "sf1920");
            tmp.Add(TimeAlignmentTimer.sf2560, "sf2560");
            tmp.Add(TimeAlignmentTimer.sf5120, "sf5120");
            tmp.Add(TimeAlignmentTimer.sf10240, "sf10240");
            // Every text here matches its member name, so dropping an entry would not change
            // Lookup's output, only send that member through the IsDefined and GetName path.
            tmp.Add(TimeAlignmentTimer.infinity, "infinity");
            table = tmp;
        }
    }
}
