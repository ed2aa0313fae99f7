using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// A class containing the value map of the Q_HSUPA_ACTIONTable table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_ACTIONTable
    {
        /// <summary>
        /// Map of key -> value pairs
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Function that returns the value of the string at the specified key. A recommended
        /// mechanism for calling Lookup() is
        /// 
        /// string myString = Q_HSUPA_ACTIONTable.Lookup(1); 
        /// 
        /// This mapping is an enumeration mapping with the following possible values:
        /// { 0, "E-TFCI N/A, RSN=N/A" },
        /// { 256, "E-TFCI N/A, RSN=N/A" },
        /// { 257, "E-TFCI PICK, RSN=1" },
        /// { 17, "E-TFCI PICK, RSN=1" },
        /// { 16, "E-TFCI N/A, RSN=2" },
        /// { 272, "E-TFCI N/A, RSN=2" },
        /// { 1, "E-TFCI SAME, RSN=2" },
        /// { 273, "E-TFCI SAME, RSN=2" },
        /// </summary>
        /// <param name="key">The key to get the value for</param>
        /// <returns>The associated value for the key</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            
            if (!table.TryGetValue(key, out value))
            {
                value = "N/A";
            }
            
            return value;
        }
        
        /// <summary>
        /// A static Table constructor that initializes the internal mapping table and populates it 
        /// with key value pairs that represent this table's internal possible states
        /// </summary>
        static Q_HSUPA_ACTIONTable()
        {
            // Create the table
            Dictionary<uint, string> tmp = new Dictionary<uint, string>();
            // Populate it with the possible table values
            //do not add "N/A" key because it is mapped to NULL.
            tmp.Add((uint)0, "E-TFCI N/A, RSN=N/A");
            tmp.Add((uint)256, "E-TFCI N/A, RSN=N/A");
            tmp.Add((uint)257, "E-TFCI PICK, RSN=1");
            tmp.Add((uint)17, "E-TFCI PICK, RSN=1");
            tmp.Add((uint)16, "E-TFCI N/A, RSN=2");
            tmp.Add((uint)272, "E-TFCI N/A, RSN=2");
            tmp.Add((uint)1, "E-TFCI SAME, RSN=2");
            tmp.Add((uint)273, "E-TFCI SAME, RSN=2");
            
            // Store the table as read-only
            table = tmp;
        }
    }
}
