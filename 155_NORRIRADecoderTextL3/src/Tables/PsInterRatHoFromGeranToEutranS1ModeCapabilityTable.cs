using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
    /// <summary>
    /// TS 24.008_V9.14.0, P603
    /// Section 10.5.5.12a 
    /// </summary>
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PsInterRatHoFromGeranToEutranS1ModeCapabilityTable
    {
        /// <summary>
        /// Returns the value corresponding to the passed key
        /// Returns "Undefined value" if no match found
        /// </summary>
        public static string Lookup(uint key)
        {
            string val = string.Empty;
            if (!table.TryGetValue(key, out val))
            {
                val = "Undefined value";
            }
            return val;
        }

        // the key value lookup table
        static Dictionary<uint, string> table = 
            new Dictionary<uint, string>{
                { 0, "PS inter-RAT HO from GERAN to E-UTRAN S1 mode not supported" },
                { 1, "PS inter-RAT HO from GERAN to E-UTRAN S1 mode supported" }
            };


    }


}
