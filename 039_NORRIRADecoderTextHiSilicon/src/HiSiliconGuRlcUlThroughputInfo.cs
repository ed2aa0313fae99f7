namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconGuRlcUlThroughputInfo)]
    [DisplayName(@"RLC Uplink Throughput Info")]
    public static class HiSiliconGuRlcUlThroughputInfo
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRlcUlThroughputInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (
                message.TryDecodeMessage())
            {
                MethodInfo nameChangedMethod = TextUtility.GetFormatMessageMethod("HiSiliconNameChanged", Assembly.GetExecutingAssembly());
                if (
                    nameChangedMethod != null)
                {
                    nameChangedMethod.Invoke(null, new object[]
                        {
                            message, 
                            formatData, 
                            context
                        });
                }

                formatData.BeginIE("PduThroughputUL(kbps)", IeHiSiliconFloat_32bit.GetValueText(message.PduThroughputUL_kbps));
                IeHiSiliconFloat_32bit.FormatIE(message.PduThroughputUL_kbps, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("SduThroughputUL(kbps)", IeHiSiliconFloat_32bit.GetValueText(message.SduThroughputUL_kbps));
                IeHiSiliconFloat_32bit.FormatIE(message.SduThroughputUL_kbps, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("PduRetransmissionRateUL(%)", IeHiSiliconFloat_32bit.GetValueText(message.PduRetransmissionRateUL));
                IeHiSiliconFloat_32bit.FormatIE(message.PduRetransmissionRateUL, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = default(bool);
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRlcUlThroughputInfo guRlcUlThroughputInfo = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRlcUlThroughputInfo;
            if (
                guRlcUlThroughputInfo != null)
            {
                FormatMessage(guRlcUlThroughputInfo, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
