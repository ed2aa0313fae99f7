using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// A class containing the value map of the NumberOfTransportBlocksTable table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NumberOfTransportBlocksTable
    {
        /// <summary>
        /// Map of key -> value pairs
        /// </summary>
        private static Dictionary<NumberOfTransportBlocks, string> table;
        
        /// <summary>
        /// Function that returns the value of the string at the specified key. A recommended
        /// mechanism for calling Lookup() is
        /// 
        /// string myString = NumberOfTransportBlocksTable.Lookup(1); 
        /// 
        /// This mapping is an enumeration mapping with the following possible values:
        /// { 0, "0 [SINGLE]" },
        /// { 1, "1 [MULTIPLE]" },
        /// </summary>
        /// <param name="key">The key to get the value for</param>
        /// <returns>The associated value for the key</returns>
        public static string Lookup(NumberOfTransportBlocks key)
        {
            string value = string.Empty;
            
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NumberOfTransportBlocks), key))
                {
                    value = Enum.GetName(typeof(NumberOfTransportBlocks), key);
                }
                else
                {
                    value = string.Empty;                   
                }
            }
            
            return value;
        }
        
        /// <summary>
        /// A static Table constructor that initializes the internal mapping table and populates it 
        /// with key value pairs that represent this table's internal possible states
        /// </summary>
        static NumberOfTransportBlocksTable()
        {
            // Create the table
            Dictionary<NumberOfTransportBlocks, string> tmp = new Dictionary<NumberOfTransportBlocks, string>();
            // Populate it with the possible table values
            //do not add "N/A" key because it is mapped to NULL.
            tmp.Add((NumberOfTransportBlocks)0, "0 [SINGLE]");
            tmp.Add((NumberOfTransportBlocks)1, "1 [MULTIPLE]");
            
            // Store the table as read-only
            table = tmp;
        }
    }
}
