using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [Message(MessageIdentity.PSR_UNITDATA_CODE)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    
    [System.ComponentModel.DisplayName("PSR Unitdata")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PsrUnitData
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.PsrUnitData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaUdpMessage",
                                                                                                System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMessageMethod!=null)
                {
                    formatMessageMethod.Invoke(null,new object[]{message,formatData,context});
                }

                if(message.Optionalqos!=null)
                {
                    formatData.BeginIE(IeQoS.GetName(message.Optionalqos), IeQoS.GetValueText(message.Optionalqos));
                    IeQoS.FormatIE(message.Optionalqos, formatData, context);
                    formatData.EndIE();
                }
                if(message.Optionalid!=null)
                {
                    formatData.BeginIE(IePacketFlowIdentifier.GetName(message.Optionalid),IePacketFlowIdentifier.GetValueText(message.Optionalid)) ;
                    IePacketFlowIdentifier.FormatIE(message.Optionalid, formatData, context);
                    formatData.EndIE();
                }
                if(message.Optionalpdu!=null)
                {
                    formatData.BeginIE(IeLlcPdu.GetName(message.Optionalpdu), IeLlcPdu.GetValueText(message.Optionalpdu));
                    IeLlcPdu.FormatIE(message.Optionalpdu, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.PsrUnitData userMessage = message as NORRIRA.Decoder.Messages.L3.PsrUnitData;
            if (userMessage != null)
            {
                FormatMessage(userMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
