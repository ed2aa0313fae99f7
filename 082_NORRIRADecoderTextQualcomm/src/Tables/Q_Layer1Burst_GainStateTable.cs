#region Using Directives

using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    #region Q_Layer1Burst_GainStateTable
    
    /// <summary>
    /// This class is used to retrieve the report name using the code returned by the api.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Q_Layer1Burst_GainStateTable {
        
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
        
        static Q_Layer1Burst_GainStateTable() {
			table = new Dictionary<uint, string>();
			table.Add(0, "Normal");
			table.Add(1, "Attenuated");
			table.Add(2, "Intermediate");
			table.Add(3, "Boosted");
			table.Add(4, "Extreme");
		}
        
    }
    
    #endregion

}
