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
    [DisplayName("T-RRC Event RRC Connection Setup Fail")]
    [Message(MessageIdentity.TdHiSilicon_TrrcOm_EvtConnectionSetupFail)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconTrrcOmEvtRrcConnectionSetupFail
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtRrcConnectionSetupFail message, FormatData formatData, TextDecoderContext context)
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

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtRrcConnectionSetupFail hiSiliconTrrcOmEvtRrcConnectionSetupFail = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtRrcConnectionSetupFail;
            if (hiSiliconTrrcOmEvtRrcConnectionSetupFail != null)
            {
                FormatMessage(hiSiliconTrrcOmEvtRrcConnectionSetupFail, formatData, context);
                processed = true;
            }

            return processed;
        }
    }
}
