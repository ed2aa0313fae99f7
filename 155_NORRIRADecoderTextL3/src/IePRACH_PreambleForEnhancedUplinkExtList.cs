using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_PreambleForEnhancedUplinkExtList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_PreambleForEnhancedUplinkExtList ie, FormatData formatData, TextDecoderContext context)
        {
            string label = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("PRACH-PreambleForEnhancedUplinkExtList", string.Empty );
                foreach(var PRACH_PreambleForEnhancedUplinkExtWithWeight_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(label);
                    IePRACH_PreambleForEnhancedUplinkExtWithWeight.FormatIE(PRACH_PreambleForEnhancedUplinkExtWithWeight_1, formatData, context);
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_PreambleForEnhancedUplinkExtList ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_PreambleForEnhancedUplinkExtList ie)
        {
            return "PRACH_PreambleForEnhancedUplinkExtList";
        }
    }
}
