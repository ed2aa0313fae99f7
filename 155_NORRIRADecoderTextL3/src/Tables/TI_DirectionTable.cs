using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
    /// <summary>
    /// TS 24.008_V9.14.0 P420
    /// Section 11.2.3.1.3 Extended Transaction identifier element
    /// Tables 
    /// </summary>
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TI_DirectionTable
    {
        /// <summary>
        /// Returns the value corresponding to the passed key
        /// Returns "The message is sent to the side that originates the TI" if no match found
        /// </summary>
        public static string Lookup(uint key)
        {
            string val = string.Empty;
            if (!table.TryGetValue(key, out val))
            {
                val = "The message is sent to the side that originates the TI";
            }
            return val;
        }

        // the key value lookup table
        static Dictionary<uint, string> table = 
            new Dictionary<uint, string>{
                { 0, "The message is sent from the side that originates the TI" }
            };


    }


}
