using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("RRC LTE To UTRA Reselection Start")]
    [Message(MessageIdentity.LteHiSilicon_RrcReselectionToUtraStart)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcL2WReselectionStart
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WReselectionStart message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WReselectionStart hiSiliconRrcL2WReselectionStart = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WReselectionStart;
            if (hiSiliconRrcL2WReselectionStart != null)
            {
                FormatMessage(hiSiliconRrcL2WReselectionStart, formatData, context);
                processed = true;
            }

            return processed;
        }
    }
}
