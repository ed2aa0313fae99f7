using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
    /// <summary>
    /// TS 24.008_V9.14.0 P659
    /// Section  10.5.5.19 Mobile identity
    /// </summary>
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TypeOfIdentity2Table
    {
        /// <summary>
        /// Returns the value corresponding to the passed key
        /// Returns "(Treated as) IMSI" if no match found
        /// </summary>
        public static string Lookup(uint key)
        {
            string val = string.Empty;
            if (!table.TryGetValue(key, out val))
            {
                val = "(Treated as) IMSI";
            }
            return val;
        }

        // the key value lookup table
        static Dictionary<uint, string> table = 
            new Dictionary<uint, string>{
                { 1, "IMSI" },
                { 2, "IMEI" },
                { 3, "IMEISV" },
                { 4, "TMSI" }
            };


    }


}
