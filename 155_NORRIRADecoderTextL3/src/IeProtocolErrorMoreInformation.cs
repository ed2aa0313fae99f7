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
    public static class IeProtocolErrorMoreInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorMoreInformation ie, FormatData formatData, TextDecoderContext context)
        {
            
            string valueText_1 = string.Empty;
            if (ie._choice_2 == 0) {{ valueText_1 = "type1"; }} 
            else if (ie._choice_2 == 1) {{ valueText_1 = "spare"; }} 
            else {{ valueText_1 = "ERROR Unknown choice"; }} 
            formatData.AddField("diagnosticsType", valueText_1);
            if (ie.Optionaltype1 != null) {{ 
                string valueText_2 = string.Empty;
                if (ie.Optionaltype1._choice_4 == 0) {{ valueText_2 = "asn1-ViolationOrEncodingError"; }} 
                else if (ie.Optionaltype1._choice_4 == 1) {{ valueText_2 = "messageTypeNonexistent"; }} 
                else if (ie.Optionaltype1._choice_4 == 2) {{ valueText_2 = "messageNotCompatibleWithReceiverState"; }} 
                else if (ie.Optionaltype1._choice_4 == 3) {{ valueText_2 = "ie-ValueNotComprehended"; }} 
                else if (ie.Optionaltype1._choice_4 == 4) {{ valueText_2 = "conditionalInformationElementError"; }} 
                else if (ie.Optionaltype1._choice_4 == 5) {{ valueText_2 = "messageExtensionNotComprehended"; }} 
                else if (ie.Optionaltype1._choice_4 == 6) {{ valueText_2 = "spare1"; }} 
                else if (ie.Optionaltype1._choice_4 == 7) {{ valueText_2 = "spare2"; }} 
                else {{ valueText_2 = "ERROR Unknown choice"; }} 
                formatData.AddField("type1", valueText_2);
                if (ie.Optionaltype1.OptionalmessageNotCompatibleWithReceiverState != null) {{ 
                    
                    formatData.BeginIE("messageNotCompatibleWithReceiverState", ie.Optionaltype1.OptionalmessageNotCompatibleWithReceiverState.GetValueText());
                    ie.Optionaltype1.OptionalmessageNotCompatibleWithReceiverState.FormatIE(formatData, context);
                    formatData.EndIE();
                }} 
                if (ie.Optionaltype1.Optionalie_ValueNotComprehended != null) {{ 
                    
                    formatData.BeginIE("ie-ValueNotComprehended", ie.Optionaltype1.Optionalie_ValueNotComprehended.GetValueText());
                    ie.Optionaltype1.Optionalie_ValueNotComprehended.FormatIE(formatData, context);
                    formatData.EndIE();
                }} 
                if (ie.Optionaltype1.OptionalconditionalInformationElementError != null) {{ 
                    
                    formatData.BeginIE("conditionalInformationElementError", ie.Optionaltype1.OptionalconditionalInformationElementError.GetValueText());
                    ie.Optionaltype1.OptionalconditionalInformationElementError.FormatIE(formatData, context);
                    formatData.EndIE();
                }} 
                if (ie.Optionaltype1.OptionalmessageExtensionNotComprehended != null) {{ 
                    
                    formatData.BeginIE("messageExtensionNotComprehended", ie.Optionaltype1.OptionalmessageExtensionNotComprehended.GetValueText());
                    ie.Optionaltype1.OptionalmessageExtensionNotComprehended.FormatIE(formatData, context);
                    formatData.EndIE();
                }} 
            }} 
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorMoreInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorMoreInformation ie)
        {
            return "ProtocolErrorMoreInformation";
        }
    }
}
