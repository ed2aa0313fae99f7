using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.HiSilicon;
namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconAgentAuthorizationVersion1Ack)]
    [DisplayName("Agent Authorization Version 1 Ack")]
    public static class HiSiliconAgentAuthorizationVersion1Ack
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentAuthorizationVersion1Ack message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatSubversionMI = TextUtility.GetFormatMessageMethod("SubVersionFormatting", Assembly.GetExecutingAssembly());
                if ((formatSubversionMI != null))
                {
                    formatSubversionMI.Invoke(null, new object[]{message, formatData, context});
                }
                
                IeHiSiliconAgentAuthorizationAckContent.FormatIE(message.Content, formatData, context);
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentAuthorizationVersion1Ack messageCasted = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentAuthorizationVersion1Ack;
            if (messageCasted != null)
            {
                FormatMessage(messageCasted, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
