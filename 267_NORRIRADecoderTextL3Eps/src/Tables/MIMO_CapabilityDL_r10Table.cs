/*
 * Turns a MIMO_CapabilityDL_r10 value into display text: the static constructor fills a private
 * dictionary once, and Lookup reads it, falling back to the enum member name and then to
 * "Unknown".
 */
namespace NORRIRA.Decoder.Text.L3Eps.Tables {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MIMO_CapabilityDL_r10Table {
        
        private static System.Collections.Generic.Dictionary<MIMO_CapabilityDL_r10, string> table;
        
        public static string Lookup(MIMO_CapabilityDL_r10 key) {
            string value = string.Empty;
            // On a miss TryGetValue leaves value null, but both branches below overwrite it, so
            // the string.Empty start value is never returned.
            if(!table.TryGetValue(key, out value)) {
                if(System.Enum.IsDefined(typeof(MIMO_CapabilityDL_r10), key)) {
                    value = System.Enum.GetName(typeof(MIMO_CapabilityDL_r10), key);
                }
                else {
                    // Reached for a key that names no member, such as an integer cast to the enum.
                    value = "Unknown";
                }
            }
            return value;
        }
        
        static MIMO_CapabilityDL_r10Table() {
            System.Collections.Generic.Dictionary<MIMO_CapabilityDL_r10, string> tmp = new System.Collections.Generic.Dictionary<MIMO_CapabilityDL_r10,string>();
            tmp.Add(MIMO_CapabilityDL_r10.twoLayers, "twoLayers");
            tmp.Add(MIMO_CapabilityDL_r10.fourLayers, "fourLayers");
            tmp.Add(MIMO_CapabilityDL_r10.eightLayers, "eightLayers");
            table = tmp;
        }
    }
}
