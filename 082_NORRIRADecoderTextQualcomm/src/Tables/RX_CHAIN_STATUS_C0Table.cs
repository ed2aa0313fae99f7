using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// A class containing the value map of the RX_CHAIN_STATUS_C0Table table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RX_CHAIN_STATUS_C0Table
    {
        /// <summary>
        /// Map of key -> value pairs
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Function that returns the value of the string at the specified key. A recommended
        /// mechanism for calling Lookup() is
        /// 
        /// string myString = RX_CHAIN_STATUS_C0Table.Lookup(1); 
        /// 
        /// This mapping is an enumeration mapping with the following possible values:
        /// { 0, "0 [DISABLE]" },
        /// { 1, "1 [ENABLE]" },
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
        static RX_CHAIN_STATUS_C0Table()
        {
            // Create the table
            Dictionary<uint, string> tmp = new Dictionary<uint, string>();
            // Populate it with the possible table values
            //do not add "N/A" key because it is mapped to NULL.
            tmp.Add((uint)0, "0 [DISABLE]");
            tmp.Add((uint)1, "1 [ENABLE]");
            
            
            // Store the table as read-only
            table = tmp;
        }
    }
}
