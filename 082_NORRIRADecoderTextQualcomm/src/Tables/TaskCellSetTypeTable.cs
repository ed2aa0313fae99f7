using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;


namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// A class containing the value map of the TaskCellSetTypeTable table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TaskCellSetTypeTable
    {
        /// <summary>
        /// Map of key -> value pairs
        /// </summary>
        private static Dictionary<TaskCellSetType, string> table;
        
        /// <summary>
        /// Function that returns the value of the string at the specified key. A recommended
        /// mechanism for calling Lookup() is
        /// 
        /// string myString = TaskCellSetTypeTable.Lookup(1); 
        /// 
        /// This mapping is an enumeration mapping with the following possible values:
        /// { 0, "0 [CELL_SET_PRIMARY]" },
        /// { 1, "1 [CELL_SET_ADDED]" },
        /// { 2, "2 [CELL_SET_ACTIVE]" },
        /// { 4, "4 [CELL_SET_CANDIDATE]" },
        /// { 5, "5 [CELL_SET_OTHER_SERVING]" },
        /// </summary>
        /// <param name="key">The key to get the value for</param>
        /// <returns>The associated value for the key</returns>
        public static string Lookup(TaskCellSetType key)
        {
            string value = string.Empty;           
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(TaskCellSetType), key))
                {
                    value = Enum.GetName(typeof(TaskCellSetType), key);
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
        static TaskCellSetTypeTable()
        {
            // Create the table
            Dictionary<TaskCellSetType, string> tmp = new Dictionary<TaskCellSetType, string>();
            // Populate it with the possible table values
            //do not add "N/A" key because it is mapped to NULL.
            tmp.Add((TaskCellSetType)0, "0 [CELL_SET_PRIMARY]");
            tmp.Add((TaskCellSetType)2, "2 [CELL_SET_ACTIVE]");
            tmp.Add((TaskCellSetType)1, "1 [CELL_SET_ADDED]");
            tmp.Add((TaskCellSetType)4, "4 [CELL_SET_CANDIDATE]");
            tmp.Add((TaskCellSetType)5, "5 [CELL_SET_OTHER_SERVING]");
            
            // Store the table as read-only
            table = tmp;
        }
    }
}
