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
    [Message((MessageIdentity) 64227)]
    [DisplayName("T-RRC Event T2 L PLMN Search Fail")]
    public static class HiSiliconTrrcOmEvtT2LPlmnSearchFail
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LPlmnSearchFail message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo defaultFormatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconTrrcOmEvtT2LPlmnSearchFail", Assembly.GetExecutingAssembly());
                if (defaultFormatMessageMethodInfo != null)
                {
                    defaultFormatMessageMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LPlmnSearchFail hiSiliconTrrcOmEvtT2LPlmnSearchFail = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LPlmnSearchFail;
            if (hiSiliconTrrcOmEvtT2LPlmnSearchFail != null)
            {
                FormatMessage(hiSiliconTrrcOmEvtT2LPlmnSearchFail, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }
    }
}
