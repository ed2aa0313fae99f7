using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// A class containing the value map of the Q_HS_DecodeStatusSample_SCCH_DemodTable table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HS_DecodeStatusSample_SCCH_DemodTable
    {
        /// <summary>
        /// Map of key -> value pairs
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Function that returns the value of the string at the specified key. A recommended
        /// mechanism for calling Lookup() is
        /// 
        /// string myString = Q_HS_DecodeStatusSample_SCCH_DemodTable.Lookup(1); 
        /// 
        /// This mapping is an enumeration mapping with the following possible values:
        /// { 0, "0 [SCCH PASS]" },
        /// { 1, "1 [SCCH FAIL]" },
        /// </summary>
        /// <param name="key">The key to get the value for</param>
        /// <returns>The associated value for the key</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            
            if (!table.TryGetValue(key, out value))
            {
                value = string.Empty;
            }
            
            return value;
        }
        
        /// <summary>
        /// A static Table constructor that initializes the internal mapping table and populates it 
        /// with key value pairs that represent this table's internal possible states
        /// </summary>
        static Q_HS_DecodeStatusSample_SCCH_DemodTable()
        {
            // Create the table
            Dictionary<uint, string> tmp = new Dictionary<uint, string>();
            // Populate it with the possible table values
            //do not add "N/A" key because it is mapped to NULL.
            tmp.Add((uint)0, "0 [SCCH PASS]");
            tmp.Add((uint)1, "1 [SCCH FAIL]");
            
            // Store the table as read-only
            table = tmp;
        }
    }
}
