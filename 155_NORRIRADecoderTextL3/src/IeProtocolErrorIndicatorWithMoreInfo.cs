using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProtocolErrorIndicatorWithMoreInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorIndicatorWithMoreInfo ie, FormatData formatData, TextDecoderContext context)
        {
            
            string valueText_1 = string.Empty;
            if (ie._choice_2 == 0) {{ valueText_1 = "noError"; }} 
            else if (ie._choice_2 == 1) {{ valueText_1 = "errorOccurred"; }} 
            else {{ valueText_1 = "ERROR Unknown choice"; }} 
            formatData.AddField("ProtocolErrorIndicatorWithMoreInfo", valueText_1);
            if (ie.OptionalerrorOccurred != null) {{ 
                
                formatData.BeginIE("rrc-TransactionIdentifier", ie.OptionalerrorOccurred.rrc_TransactionIdentifier.GetValueText());
                ie.OptionalerrorOccurred.rrc_TransactionIdentifier.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE("protocolErrorInformation", ie.OptionalerrorOccurred.protocolErrorInformation.GetValueText());
                ie.OptionalerrorOccurred.protocolErrorInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }} 
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorIndicatorWithMoreInfo ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorIndicatorWithMoreInfo ie)
        {
            return "ProtocolErrorIndicatorWithMoreInfo";
        }
    }
}
