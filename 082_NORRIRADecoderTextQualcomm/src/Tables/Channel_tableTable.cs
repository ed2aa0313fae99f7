#region Using Directives

using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    #region Channel_tableTable
    
    /// <summary>
    /// This class is used to retrieve the report name using the code returned by the api.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Channel_tableTable {
        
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
        
        static Channel_tableTable() {
			table = new Dictionary<uint, string>();
			table.Add(0, "DCCH_Reserved (0x0)");
			table.Add(1, "SDCCH");
			table.Add(2, "SDCCH/4");
			table.Add(3, "SDCCH/8");
			table.Add(4, "SDCCH/8-DUMMY");
			table.Add(5, "BCCH");
			table.Add(6, "RACH");
			table.Add(7, "PCH/AGCH");
			table.Add(8, "SACCH_TCH_F");
			table.Add(9, "SACCH_TCH_H0");
			table.Add(10, "SACCH_TCH_H1");
			table.Add(11, "TCH_F");
			table.Add(12, "TCH_H0");
			table.Add(13, "TCH_H1");
			table.Add(14, "TCH_F_9_6");
			table.Add(15, "TCH_F_4_8");
			table.Add(16, "TCH_H_4_8v1");
			table.Add(17, "TCH_H_4_8v2");
			table.Add(18, "UNKNOWN (0x18)");
			table.Add(19, "PTCCH");
			table.Add(20, "SDCCH_TRAFFIC_B");
			table.Add(21, "CELL_BROADCAST");
			table.Add(22, "SDCCH_CELL_BROADCAST");
			table.Add(23, "CELL_BROADCAST_DUMMY");
			table.Add(24, "TCH_F_14_4");
			table.Add(25, "TCH_F_9_6_V1");
			table.Add(26, "TCH_AFS_12_2 (0x1A)");
			table.Add(27, "TCH_AHS_7_95 (0x1B)");
			table.Add(28, "TCH_AHS_5_9 (0x1C)");
			table.Add(29, "TCH_AHS_0_7 (0x1D)");
		}
        
    }
    
    #endregion

}
