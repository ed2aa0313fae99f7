using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PsInterRatHoToUtranIuModeCapabilityTable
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
                { 0, "PS inter-RAT HO to UTRAN Iu mode not supported" },
                { 1, "PS inter-RAT HO to UTRAN Iu mode supported" }
            };


    }


}
