#region Using Directives

using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    #region UlReleaseCause_tableTable
    
    /// <summary>
    /// This class is used to retrieve the report name using the code returned by the api.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class UlReleaseCause_tableTable {
        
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
        
        static UlReleaseCause_tableTable() {
			table = new Dictionary<uint, string>();
			table.Add(0, "Normal L1 release");
			table.Add(1, "Radio link faliure");
			table.Add(2, "Establishment timeout");
			table.Add(3, "Transfer complete");
			table.Add(4, "Suspend request");
			table.Add(5, "Loss of RLC sync");
			table.Add(6, "Release request");
			table.Add(7, "Abnormal status");
		}
        
    }
    
    #endregion

}
