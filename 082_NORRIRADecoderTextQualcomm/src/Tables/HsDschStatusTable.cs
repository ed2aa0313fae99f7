using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;


namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// A class containing the value map of the HsDschStatusTable table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HsDschStatusTable
    {
        /// <summary>
        /// Map of key -> value pairs
        /// </summary>
        private static Dictionary<HsDschStatus, string> table;
        
        /// <summary>
        /// Function that returns the value of the string at the specified key. A recommended
        /// mechanism for calling Lookup() is
        /// 
        /// string myString = HsDschStatusTable.Lookup(1); 
        /// 
        /// This mapping is an enumeration mapping with the following possible values:
        /// { 0, "0 [REACTIVATED]" },
        /// { 1, "1 [SUSPENDED]" },
        /// { 2, "2 [DEACTIVATED]" },
        /// { 3, "Invalid" },
        /// </summary>
        /// <param name="key">The key to get the value for</param>
        /// <returns>The associated value for the key</returns>
        public static string Lookup(HsDschStatus key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))

            {
                if (Enum.IsDefined(typeof(HsDschStatus), key))
                {
                    value = Enum.GetName(typeof(HsDschStatus), key);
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
        static HsDschStatusTable()
        {
            // Create the table
            Dictionary<HsDschStatus, string> tmp = new Dictionary<HsDschStatus, string>();
            // Populate it with the possible table values
            //do not add "N/A" key because it is mapped to NULL.
            tmp.Add((HsDschStatus)0, "0 [REACTIVATED]");
            tmp.Add((HsDschStatus)1, "1 [SUSPENDED]");
            tmp.Add((HsDschStatus)2, "2 [DEACTIVATED]");
            tmp.Add((HsDschStatus)3, "Invalid");           
            
            // Store the table as read-only
            table = tmp;
        }
    }
}
