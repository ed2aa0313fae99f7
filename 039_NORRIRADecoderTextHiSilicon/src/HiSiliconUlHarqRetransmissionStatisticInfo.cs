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
    [Message((MessageIdentity) 65400)]
    [DisplayName("UL HARQ Retransmission Statistic Info")]
    public static class HiSiliconUlHarqRetransmissionStatisticInfo
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUlHarqRetransmissionStatisticInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo defaultFormatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconUlHarqRetransmissionStatisticInfo", Assembly.GetExecutingAssembly());
                if (defaultFormatMessageMethodInfo != null)
                {
                    defaultFormatMessageMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }

                formatData.AddField(HiSiliconFormatterNames.ValueName, message.MessageId);

                formatData.BeginIE(DisplayNameUtility.GetDisplayNameText((object)message.UlCount), IeCodeWord.GetValueText(message.UlCount));
                 IeCodeWord.FormatIE(message.UlCount, formatData, context);
                formatData.EndIE();
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUlHarqRetransmissionStatisticInfo hiSiliconUlHarqRetransmissionStatisticInfo = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUlHarqRetransmissionStatisticInfo;
            if (hiSiliconUlHarqRetransmissionStatisticInfo != null)
            {
                FormatMessage(hiSiliconUlHarqRetransmissionStatisticInfo, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }
    }
}
