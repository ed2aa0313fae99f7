using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TableTimerIdTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = String.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else
            {
                return "N/A";
            }

        }

        static TableTimerIdTable()
        {
            table = new Dictionary<uint, string>()
            {
                {1300, "Judge_T_Entrance"},
                {1302, "Judge_T_Continuous_Access"},
                {1305, "Judge_N_CUAD"},
                {1307, "Judge_SF_Factor"},
                {1308, "Judge_T_Rtx_SDU_Oldest"},
                {1309, "Judge_N100_H"},
                {1312, "Judge_T_Start_Supervision"},
                {1313, "Judge_T_Prohibit_Supervision"},
                {1314, "Judge_W_WCDMA_INIT_HARQ"},
                {1315, "Judge_N_WCDMA_INIT_HARQ"},
                {1304, "Judge_N310"},
                {1316, "Judge_init"}
            };
        }
    }
}
