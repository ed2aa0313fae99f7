using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
    /// <summary>
    /// TS 24.008_V9.14.0 P618
    /// Section  10.5.5.12a  Additional Mobile Station Classmark 3  
    /// </summary>
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EutraCsgCellsReportingTable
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
                { 0, "Reporting of E-UTRAN CSG cells in packet transfer mode not supported" },
                { 1, "Reporting of E-UTRAN CSG cells in packet transfer mode supported" }
            };


    }


}
