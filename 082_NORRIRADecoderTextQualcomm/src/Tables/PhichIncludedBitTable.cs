using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using PhichIncludedBit = NORRIRA.Decoder.Messages.Qualcomm.PhichIncludedBit;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PhichIncludedBitTable
    {
        private static Dictionary<PhichIncludedBit, string> table = new Dictionary<PhichIncludedBit, string>
        {
            {
                PhichIncludedBit.NotIncludedInPMCHCfgList,
                "NotIncludedInPMCHCfgList"
            },
            {
                PhichIncludedBit.IncludedInPMCHCfgList,
                "IncludedInPMCHCfgList"
            }
        };
        public static string Lookup(PhichIncludedBit key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (!System.Enum.IsDefined(typeof(PhichIncludedBit), key))
                {
                    result = "<ERROR!>";
                }
                else
                {
                    result = System.Enum.GetName(typeof(PhichIncludedBit), key);
                }
            }
            return result;
        }
    }
}
