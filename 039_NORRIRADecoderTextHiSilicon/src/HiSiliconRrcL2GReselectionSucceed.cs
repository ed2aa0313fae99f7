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
    [DisplayName("RRC LTE To GERAN Reselection Success")]
    [Message(MessageIdentity.LteHiSilicon_RrcReselectionToGsmSuccess)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcL2GReselectionSucceed
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GReselectionSucceed message, FormatData formatData, TextDecoderContext context)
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

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GReselectionSucceed hiSiliconRrcL2GReselectionSucceed = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GReselectionSucceed;
            if (hiSiliconRrcL2GReselectionSucceed != null)
            {
                FormatMessage(hiSiliconRrcL2GReselectionSucceed, formatData, context);
                processed = true;
            }

            return processed;
        }
    }
}
