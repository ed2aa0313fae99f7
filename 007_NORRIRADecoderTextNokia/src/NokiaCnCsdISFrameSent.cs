using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.NT_CSD_ISF_sent_B64bit)]
    [DisplayName("CN CSD I S Frame Sent")]
    public static class NokiaCnCsdISFrameSent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdISFrameSent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("GenericGsmMessageText", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                    return;
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdISFrameSent;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                messageDecoded = true;
            }
            return messageDecoded;
        }
    }
}
