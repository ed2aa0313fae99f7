#region Using Directives

using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    #region RlcUlState_tableTable
    
    /// <summary>
    /// This class is used to retrieve the report name using the code returned by the api.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RlcUlState_tableTable {
        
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
        
        static RlcUlState_tableTable() {
			table = new Dictionary<uint, string>()
					      {
						      {0, "Assgn wait"}
						      , {1, "Segment"}
						      , {2, "Transfer"}
						      , {3, "Final segment"}
						      , {4, "Idle"}
					      };
		}
        
    }
    
    #endregion

}
