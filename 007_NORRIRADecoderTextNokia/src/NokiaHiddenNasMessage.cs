using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.NokiaNasMessage)]
    [DisplayName("Nokia Hidden NAS Message")]
    public static class NokiaHiddenNasMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaHiddenNasMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("\u009B\x1C\x85\x15\x80\x141\x18œÅ\u0016\x8b\x1Bu\rë\v®ŒÇ‘\x02Ñ\x12\x96\b Œ≠§‰ıe¸s\x1E\u0019˙û√®è±Ô\f•Ù%”æ≤", Assembly.GetExecutingAssembly());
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
            var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaHiddenNasMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                messageDecoded = true;
            }
            return messageDecoded;
        }
    }
}
