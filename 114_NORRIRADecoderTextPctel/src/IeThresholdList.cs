namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeThresholdList
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeThresholdList ie, FormatData formatData, TextDecoderContext context)
        {
            string idxInfix = string.Empty;
            
            if (ie.Params != null)
            {
                formatData.BeginArray( "Params", string.Empty);
                foreach (var subIe in ie.Params)
                {
                    formatData.BeginArrayItem(idxInfix);
                    formatData.BeginIE(subIe.Param.GetName(), subIe.Param.GetValueText());
                    subIe.Param.FormatIE(formatData, context);
                    formatData.EndIE();
    
                    formatData.EndArrayItem();
                }
    
                formatData.EndArray();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeThresholdList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeThresholdList ie)
        {
            return "Threshold List";
        }
    }
    
}
