using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// A class containing the value map of the CmCallStateTable table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CmCallStateTable
    {
        /// <summary>
        /// Map of key -> value pairs
        /// </summary>
        private static Dictionary<CmCallState, string> table;
        
        /// <summary>
        /// Function that returns the value of the string at the specified key. A recommended
        /// mechanism for calling Lookup() is
        /// 
        /// string myString = CmCallStateTable.Lookup(1); 
        /// 
        /// This mapping is an enumeration mapping with the following possible values:
        /// { 0, "0 [INCOMING]" },
        /// { 1, "1 [CONNECTING]" },
        /// { 2, "2 [ON_HOLD]" },
        /// { 3, "3 [ACTIVE]" },
        /// { 4, "4 [DISCONNECTING]" },
        /// { 5, "5 [GET_AS_SYS_MODE_FOR_SO]" },
        /// { 6, "N/A" },
        /// { 255, "255 [IDLE]" },
        /// </summary>
        /// <param name="key">The key to get the value for</param>
        /// <returns>The associated value for the key</returns>
        public static string Lookup(CmCallState key)
        {
            string value = string.Empty;
            
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(CmCallState), key))
                {
                    value = Enum.GetName(typeof(CmCallState), key);
                }
				else
				{
					// unrecognized enum
					value = string.Empty;		       
				}                
            }
            
            return value;
        }
        
        /// <summary>
        /// A static Table constructor that initializes the internal mapping table and populates it 
        /// with key value pairs that represent this table's internal possible states
        /// </summary>
        static CmCallStateTable()
        {
            // Create the table
            Dictionary<CmCallState, string> tmp = new Dictionary<CmCallState, string>();
            // Populate it with the possible table values
            //do not add "N/A" key because it is mapped to NULL.
            tmp.Add((CmCallState)0, "0 [INCOMING]"); 
            tmp.Add((CmCallState)1, "1 [CONNECTING]");
            tmp.Add((CmCallState)2, "2 [ON_HOLD]");
            tmp.Add((CmCallState)3, "3 [ACTIVE]");
            tmp.Add((CmCallState)4, "4 [DISCONNECTING]");
            tmp.Add((CmCallState)5, "5 [GET_AS_SYS_MODE_FOR_SO]");
            tmp.Add((CmCallState)6, "N/A");            
            tmp.Add((CmCallState)255, "255 [IDLE]");            
                               
            // Store the table as read-only
            table = tmp;
        }
    }
}
