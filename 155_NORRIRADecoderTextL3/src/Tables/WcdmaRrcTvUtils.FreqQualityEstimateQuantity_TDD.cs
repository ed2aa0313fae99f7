using System;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FreqQualityEstimateQuantity_TDDTable
    {
        public static string Lookup(FreqQualityEstimateQuantity_TDD key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(FreqQualityEstimateQuantity_TDD), key))
                {
                    tmpRes = Enum.GetName(typeof(FreqQualityEstimateQuantity_TDD), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<FreqQualityEstimateQuantity_TDD, string> table =
            new Dictionary<FreqQualityEstimateQuantity_TDD, string>()
            {
                { FreqQualityEstimateQuantity_TDD.primaryCCPCH_RSCP, "primaryCCPCH-RSCP" },
            };
    }
}
