namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [DisplayName("PUSCH Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.LTE_MCGI_XCAL_PUSCH_GRANT_INFORMATION)]
    public static class HiSiliconLtePuschGrantInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var msgMethod = TextUtility.GetFormatMessageMethod(Constants.FormatData, typeof(HiSiliconLtePuschGrantInformation).Assembly);
                if (msgMethod != null)
                {
                    msgMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                if (null != message.OptionalAggregated)
                {
                    formatData.AddField(Constants.NumberOfSamplesText, message.OptionalAggregated.NumberOfSamples);
                    if (null != message.OptionalAggregated.Samples)
                    {
                        formatData.BeginArray("Samples", String.Empty);
                        foreach (var item in message.OptionalAggregated.Samples)
                        {
                            formatData.BeginArrayItem(String.Empty);
                            IePuschInformation.FormatIE(item, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if (null != message.OptionalNonAggregated)
                {
                    IePuschInformation.FormatIE(message.OptionalNonAggregated.PuschInformation, formatData, context);
                }
            }
        }
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            Boolean status = false;
            Messages.HiSilicon.HiSiliconLtePuschGrantInformation typedMessage = message as Messages.HiSilicon.HiSiliconLtePuschGrantInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
