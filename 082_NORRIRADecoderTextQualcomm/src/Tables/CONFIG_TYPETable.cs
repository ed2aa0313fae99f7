using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CONFIG_TYPETable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {
                1u,
                "SYSTEM_INFO_SERVING_CARRIER"
            },
            {
                2u,
                "MEASURE_CONFIG"
            },
            {
                4u,
                "MOBILITY_CONTROL_INFO"
            },
            {
                8u,
                "MOBILITY_CONTROL_INFO_SCELL"
            }
        };
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                result = "<ERROR!>";
            }
            return result;
        }
    }
}
