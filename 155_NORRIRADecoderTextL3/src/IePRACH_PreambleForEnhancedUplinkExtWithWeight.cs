using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_PreambleForEnhancedUplinkExtWithWeight
    {
        public static void FormatIE(this Messages.L3.IePRACH_PreambleForEnhancedUplinkExtWithWeight ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("prach-PreambleForEnhancedUplinkExt", IePRACH_PreambleForEnhancedUplinkExt.GetValueText(ie.prach_PreambleForEnhancedUplinkExt));
            IePRACH_PreambleForEnhancedUplinkExt.FormatIE(ie.prach_PreambleForEnhancedUplinkExt, formatData, context);
            formatData.EndIE();

            if (ie.Optionalweight != null)
            {
                formatData.AddField("weight", ie.Optionalweight);
            }
        }

        public static string GetValueText(this Messages.L3.IePRACH_PreambleForEnhancedUplinkExtWithWeight ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IePRACH_PreambleForEnhancedUplinkExtWithWeight ie)
        {
            return "PRACH_PreambleForEnhancedUplinkExtWithWeight";
        }
    }
}
