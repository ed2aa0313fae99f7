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
    [Message((MessageIdentity) 64028)]
    [DisplayName("RRC UTRA To LTE Get UE Capability Info Fail")]
    public static class HiSiliconRrcW2LGetUeCapInfoFail
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoFail message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo defaultFormatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconRrcW2LGetUeCapInfoFail", Assembly.GetExecutingAssembly());
                if (defaultFormatMessageMethodInfo != null)
                {
                    defaultFormatMessageMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoFail hiSiliconRrcW2LGetUeCapInfoFail = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoFail;
            if (hiSiliconRrcW2LGetUeCapInfoFail != null)
            {
                FormatMessage(hiSiliconRrcW2LGetUeCapInfoFail, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }
    }
}
