namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.LteRrExtMeasurementOrder), Obfuscation(Feature = "renaming", Exclude = true), DisplayName("Extended Measurement Order")]
    public static class ExtMeasurementOrder
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.ExtMeasurementOrder message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("Extended Measurement Frequency List", IeExtendedMeasurementFrequencyList.GetValueText(message.FreqList));
                IeExtendedMeasurementFrequencyList.FormatIE(message.FreqList, formatData, context);
                formatData.EndIE();
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            global::NORRIRA.Decoder.Messages.L3.ExtMeasurementOrder message2 = message as global::NORRIRA.Decoder.Messages.L3.ExtMeasurementOrder;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
