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
    [Message((MessageIdentity) 64229)]
    [DisplayName("T-RRC Event L2 T Reselection Success")]
    public static class HiSiliconTrrcOmEvtL2TReselectionSucceed
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.ZalleRa.ZalleRaTrrcOmEvtL2TReselectionSucceed message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo defaultFormatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconTrrcOmEvtL2TReselectionSucceed", Assembly.GetExecutingAssembly());
                if (defaultFormatMessageMethodInfo != null)
                {
                    defaultFormatMessageMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.ZalleRa.ZalleRaTrrcOmEvtL2TReselectionSucceed hiSiliconTrrcOmEvtL2TReselectionSucceed = message as NORRIRA.Decoder.Messages.ZalleRa.ZalleRaTrrcOmEvtL2TReselectionSucceed;
            if (hiSiliconTrrcOmEvtL2TReselectionSucceed != null)
            {
                FormatMessage(hiSiliconTrrcOmEvtL2TReselectionSucceed, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }
    }
}
