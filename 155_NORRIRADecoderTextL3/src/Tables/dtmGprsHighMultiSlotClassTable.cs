using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
    /// <summary>
    /// TS 24.008_V9.14.0, P601
    /// 10.5.5.12  Mobile Station Classmark 2
    /// </summary>
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class dtmGprsHighMultiSlotClassTable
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
                { 0, "Unused. If received, the network shall interpret this as 0 0 1" },
                { 1, "Multislot class 31 or 36 supported" },
                { 2, "Multislot class 32 or 37 supported" },
                { 3, "Multislot class 33 or 38 supported" },
                { 4, "Multislot class 41 supported" },
                { 5, "Multislot class 42 supported" },
                { 6, "Multislot class 43 supported" },
                { 7, "Multislot class 44 supported" }
            };


    }


}
