#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    
    using Framework;
    using Framework.Text;
    
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity) 64206)]
    [DisplayName("T-RRC Event RRC Connection Setup Complete")]
    public static class HiSiliconTrrcOmEvtRrcConnectionSetupComplete
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtRrcConnectionSetupComplete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo defaultFormatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconTrrcOmEvtRrcConnectionSetupComplete", Assembly.GetExecutingAssembly());
                if (defaultFormatMessageMethodInfo != null)
                {
                    defaultFormatMessageMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtRrcConnectionSetupComplete hiSiliconTrrcOmEvtRrcConnectionSetupComplete = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtRrcConnectionSetupComplete;
            if (hiSiliconTrrcOmEvtRrcConnectionSetupComplete != null)
            {
                FormatMessage(hiSiliconTrrcOmEvtRrcConnectionSetupComplete, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }
    }
}
