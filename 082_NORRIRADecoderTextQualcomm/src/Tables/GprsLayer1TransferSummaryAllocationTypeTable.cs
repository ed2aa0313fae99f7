#region Using Directives

using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    #region GprsLayer1TransferSummaryAllocationTypeTable
    
    /// <summary>
    /// This class is used to retrieve the report name using the code returned by the api.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GprsLayer1TransferSummaryAllocationTypeTable {
        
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
				valueAsString = "0x" + key.ToString("X2");
			}
			
			return valueAsString;
        }
        
        static GprsLayer1TransferSummaryAllocationTypeTable() {
			table = new Dictionary<uint, string>();
			table.Add(0, "Dynamic / Extended");
			table.Add(1, "Fixed, bitmap in same order as US");
			table.Add(2, "Variable, bitmap followed by TS octets");
			table.Add(3, "Variable, bitmap in reverse order to TS");
			table.Add(4, "Fixed, bitmap in reverse order to TS");
			table.Add(5, "Fixed, bitmap starting after 8 PSK PR = 1");
			table.Add(6, "Fixed, bitmap starting after 8 PSK PR = 2");
		}
        
    }
    
    #endregion

}
