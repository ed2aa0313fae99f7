using System.CodeDom.Compiler;
using System.Collections.Generic;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)")]
    public static class EutraMeasurementAndReportingSupportTable
    {
        public static string Lookup(uint key)
        {
             string value = string.Empty;
             if (!table.TryGetValue(key, out value))
             {
                 value = "Undefined value";
             }
             return value;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                { 0x0, "E-UTRAN Neighbor Cell measurements and measurement reporting while having an RR connection not supported"  },
                { 0x1, "E-UTRAN Neighbor Cell measurements and measurement reporting while having an RR connection supported"  }
            };
    }
}
