using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("T-RRC Event L2 T Redirected Fail")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)64233)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconTrrcOmEvtL2TRedirectedFail
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TRedirectedFail message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // format variations
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageVariations", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TRedirectedFail specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TRedirectedFail;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
