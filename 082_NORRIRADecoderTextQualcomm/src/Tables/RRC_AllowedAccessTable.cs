using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RRC_AllowedAccessTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {
                0u,
                "NotAllowed"
            },
            {
                1u,
                "Allowed"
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
