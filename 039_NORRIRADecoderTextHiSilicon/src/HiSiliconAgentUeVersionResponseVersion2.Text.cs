using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconAgentUeVersionResponseVersion2)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Agent UE Version Response")]
    public static class HiSiliconAgentUeVersionResponseVersion2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentUeVersionResponseVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("Standard.FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                IeAgentUeVersionResponseContents.FormatIE(message.Contents, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentUeVersionResponseVersion2 messageAsFormat = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentUeVersionResponseVersion2;
            if (messageAsFormat != null)
            {
                FormatMessage(messageAsFormat, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
