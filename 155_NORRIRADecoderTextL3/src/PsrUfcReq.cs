using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [Message(MessageIdentity.PSR_UFC_REQ_CODE)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    
    [System.ComponentModel.DisplayName("PSR UFC Req")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PsrUfcReq
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.PsrUfcReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaUdpMessage",
                                                                                                System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMessageMethod!=null)
                {
                    formatMessageMethod.Invoke(null,new object[]{message,formatData,context});
                }
                if(message.Optionalrate!=null)
                {
                    formatData.BeginIE(IeUserDataRate.GetName(message.Optionalrate),IeUserDataRate.GetValueText(message.Optionalrate));
                    IeUserDataRate.FormatIE(message.Optionalrate, formatData, context);
                    formatData.EndIE();
                }
                if(message.Optionalid!=null)
                {
                    formatData.BeginIE(IePacketFlowIdentifier.GetName(message.Optionalid),IePacketFlowIdentifier.GetValueText(message.Optionalid)) ;
                    IePacketFlowIdentifier.FormatIE(message.Optionalid, formatData, context);
                    formatData.EndIE();
                }
                if(message.Optionalindicator!=null)
                {
                    formatData.BeginIE(IeResetIndicator.GetName(message.Optionalindicator),IeResetIndicator.GetValueText(message.Optionalindicator)) ;
                    IeResetIndicator.FormatIE(message.Optionalindicator, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        
        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.PsrUfcReq userMessage = message as NORRIRA.Decoder.Messages.L3.PsrUfcReq;
            
            if (userMessage != null)
            {
                FormatMessage(userMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
