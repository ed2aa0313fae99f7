/*
 * Converts SRS_AntennaPort values to text: Lookup tries the dictionary the static constructor
 * builds, then the enum's own member name, and otherwise answers "Unknown".
 */
namespace NORRIRA.Decoder.Text.L3Eps.Tables {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SRS_AntennaPortTable {
        
        /// <summary>
        /// Assigned once, in the static constructor, and only read afterwards, keyed by enum
        /// member.
        /// </summary>
        private static System.Collections.Generic.Dictionary<SRS_AntennaPort, string> table;
        
        public static string Lookup(SRS_AntennaPort key) {
            string value = string.Empty;
            if(!table.TryGetValue(key, out value)) {
                if(System.Enum.IsDefined(typeof(SRS_AntennaPort), key)) {
                    value = System.Enum.GetName(typeof(SRS_AntennaPort), key);
                }
                else {
                    value = "Unknown";
                }
            }
            return value;
        }
        
        static SRS_AntennaPortTable() {
            System.Collections.Generic.Dictionary<SRS_AntennaPort, string> tmp = new System.Collections.Generic.Dictionary<SRS_AntennaPort,string>();
            tmp.Add(SRS_AntennaPort.AntennaPort1, "AntennaPort1");
            tmp.Add(SRS_AntennaPort.AntennaPort2, "AntennaPort2");
            tmp.Add(SRS_AntennaPort.Port1Or2, "Port1Or2");
            // Every entry here equals its member name, so the output matches what the GetName
            // fallback would produce; the dictionary only spares those members the IsDefined and
            // GetName calls.
            tmp.Add(SRS_AntennaPort.spare1, "spare1");
            table = tmp;
        }
    }
}
