using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;


namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// A class containing the value map of the TaskCellMbmsSetTable table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TaskCellMbmsSetTable
    {
        /// <summary>
        /// Map of key -> value pairs
        /// </summary>
        private static Dictionary<TaskCellMbmsSet, string> table;
        
        /// <summary>
        /// Function that returns the value of the string at the specified key. A recommended
        /// mechanism for calling Lookup() is
        /// 
        /// string myString = TaskCellMbmsSetTable.Lookup(1); 
        /// 
        /// This mapping is an enumeration mapping with the following possible values:
        /// { 0, "0 [CELL_MBMS_UNINITIALIZED]" },
        /// { 1, "1 [CELL_MBMS_ADD]" },
        /// { 2, "2 [CELL_MBMS_ACTIVE]" },
        /// </summary>
        /// <param name="key">The key to get the value for</param>
        /// <returns>The associated value for the key</returns>
        public static string Lookup(TaskCellMbmsSet key)
        {
            string value = string.Empty;
            
            if (!table.TryGetValue(key, out value))
            {   
                if (Enum.IsDefined(typeof(TaskCellMbmsSet), key))
                {
                    value = Enum.GetName(typeof(TaskCellMbmsSet), key);
                }
                else
                {
                    value = "Invalid";                   
                }                                
            }
            
            return value;
        }
        
        /// <summary>
        /// A static Table constructor that initializes the internal mapping table and populates it 
        /// with key value pairs that represent this table's internal possible states
        /// </summary>
        static TaskCellMbmsSetTable()
        {
            // Create the table
            Dictionary<TaskCellMbmsSet, string> tmp = new Dictionary<TaskCellMbmsSet, string>();
            tmp.Add((TaskCellMbmsSet)0, "0 [CELL_MBMS_UNINITIALIZED]");
            tmp.Add((TaskCellMbmsSet)1, "1 [CELL_MBMS_ADD]");
            tmp.Add((TaskCellMbmsSet)2, "2 [CELL_MBMS_ACTIVE]");
            
                        
            // Store the table as read-only
            table = tmp;
        }
    }
}
