#region Using Directives

using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    #region PowerControlCodingSchemeTable
    
    /// <summary>
    /// This class is used to retrieve the report name using the code returned by the api.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PowerControlCodingSchemeTable {
        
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
        
        static PowerControlCodingSchemeTable() {
			table = new Dictionary<uint, string>();
			table.Add(1, "GMSK (GPRS)");
			table.Add(2, "GMSK (EGPRS)");
			table.Add(3, "EDGE MCS 1");
			table.Add(4, "EDGE MCS 2");
			table.Add(5, "EDGE MCS 3");
			table.Add(6, "EDGE MCS 4");
			table.Add(7, "EDGE MCS 5");
			table.Add(8, "EDGE MCS 6");
			table.Add(9, "EDGE MCS 7");
			table.Add(10, "EDGE MCS 8");
			table.Add(11, "EDGE MCS 9");
			table.Add(12, "EDGE Multiple timeslot");
			table.Add(13, "Unknown (0x0D)");
			table.Add(14, "Unknown (0x0E)");
			table.Add(15, "Unknown (0x0F)");
		}
        
    }
    
    #endregion

}
