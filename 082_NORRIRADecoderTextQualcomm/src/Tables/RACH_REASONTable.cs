using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RACH_REASONTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {
                0u,
                "UEInitiatedResync"
            },
            {
                1u,
                "Reconfiguration"
            },
            {
                2u,
                "Handover"
            },
            {
                3u,
                "TimingAdvance"
            },
            {
                4u,
                "Backoff"
            }
        };
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            result = "<ERROR!>";
            return result;
        }
    }
}
