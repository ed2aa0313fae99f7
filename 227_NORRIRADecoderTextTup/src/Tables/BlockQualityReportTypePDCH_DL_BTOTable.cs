using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BlockQualityReportTypePDCH_DL_BTOTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
                value = "Reserved Value";

            return value;
        }
		
        static BlockQualityReportTypePDCH_DL_BTOTable()
        {
            table = new Dictionary<uint, string>();
            
            table.Add(1, "Opaque Quality Metric");
            table.Add(2, "percentage_rebroadcast");
            table.Add(3, "percentage_rebroadcast_expressed_in_a_logarithmic_scale");
            
        }
    }
}
