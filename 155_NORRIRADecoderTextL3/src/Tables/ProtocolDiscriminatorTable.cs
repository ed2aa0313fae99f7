using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ProtocolDiscriminatorTable
    {
        /// <summary>
        /// Returns the value corresponding to the passed key
        /// Returns "Unknown" if no match found
        /// </summary>
        public static string Lookup(uint key)
        {
            string val = string.Empty;
            if (!table.TryGetValue(key, out val))
            {
                val = "Unknown";
            }
            return val;
        }

        // the key value lookup table
        static Dictionary<uint, string> table = 
            new Dictionary<uint, string>{
                { 0, "Group call control" },
                { 1, "Broadcast call control" },
                { 2, "EPS session management messages" },
                { 3, "Call control; call related SS messages" },
                { 4, "GPRS Transparent Transport Protocol (GTTP)" },
                { 5, "Mobility management messages" },
                { 6, "Radio resources management messages" },
                { 7, "EPS mobility management messages" },
                { 8, "GPRS mobility management messages" },
                { 9, "SMS messages" },
                { 10, "GPRS session management messages" },
                { 11, "Non call related SS messages" },
                { 12, "Location services" },
                { 14, "Reserved for extension of the PD to one octet length" },
                { 15, "Reserved for tests procedures described in  [5a] 3GPP TS 04.14 and [17a] 3GPP TS 34.109." }
            };


    }


}
