#region Using Directives

using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    #region TbfReqCause_tableTable
    
    /// <summary>
    /// This class is used to retrieve the report name using the code returned by the api.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TbfReqCause_tableTable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// If the code exists in the table it fetches the corresponding report name otherwise it returns a Hex string.
        /// </summary>
        /// <param name="code">The code fetched from the api.</param>
        /// <returns>Returns the corresponding report name as a string.</returns>
        public static string Lookup(uint key) {
            string valueAsString = string.Empty;
            
			if (!table.TryGetValue(key, out valueAsString))
			{
				valueAsString = "Unknown (0x" + key.ToString("X2") + ")";
			}
			
			return valueAsString;
        }
        
        static TbfReqCause_tableTable() {
			table = new Dictionary<uint, string>();
			table.Add(0, "Abnormal NACKs");
			table.Add(1, "Reselection");
			table.Add(2, "Timer Timeout");
			table.Add(3, "Data to Transfer");
			table.Add(4, "RLC Loss of Sync");
			table.Add(5, "Flow Control");
			table.Add(6, "PFC TBF Request Summary");
		}
        
    }
    
    #endregion

}
