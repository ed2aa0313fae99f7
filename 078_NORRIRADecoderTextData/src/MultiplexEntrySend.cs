using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    [DisplayName("Multiplex Entry Send")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.MultiplexEntrySend)]
    public static class MultiplexEntrySend
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.MultiplexEntrySend message, FormatData formatData, TextDecoderContext context)
        {
            if (((DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Data.MultiplexEntrySend typedMessage = message as NORRIRA.Decoder.Messages.Data.MultiplexEntrySend;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
