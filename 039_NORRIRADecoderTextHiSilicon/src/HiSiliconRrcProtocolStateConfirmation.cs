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
    [Message((MessageIdentity) 65335)]
    [DisplayName("RRC Protocol State Confirmation")]
    public static class HiSiliconRrcProtocolStateConfirmation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcProtocolStateConfirmation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo defaultFormatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconRrcProtocolStateConfirmation", Assembly.GetExecutingAssembly());
                if (defaultFormatMessageMethodInfo != null)
                {
                    defaultFormatMessageMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcProtocolStateConfirmation hiSiliconRrcProtocolStateConfirmation = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcProtocolStateConfirmation;
            if (hiSiliconRrcProtocolStateConfirmation != null)
            {
                FormatMessage(hiSiliconRrcProtocolStateConfirmation, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }
    }
}
