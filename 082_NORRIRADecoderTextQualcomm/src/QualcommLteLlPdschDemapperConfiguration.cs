using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Log text decoder functionality for the LL1 PDSCH Demapper Configuration message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
    [System.ComponentModel.DisplayName("LL1 PDSCH Demapper Configuration")]
    public static class QualcommLteLlPdschDemapperConfiguration
    {
        /// <summary>
        /// Format the message
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">An object where the formatted data should be stored.</param>
        /// <param name="context">Context information for the text decoding.</param>
        private static void FormatMessage(Messages.Qualcomm.QualcommLteLlPdschDemapperConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessageExtended", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalAggregated != null)
                {
                    formatData.AddField("Num Samples", message.OptionalAggregated.NumSamples);
                    if (message.OptionalAggregated.Samples != null)
                    {
                        formatData.BeginArray("Samples", string.Empty);
                        foreach(NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlPdschDemapperConfigurationSample item in message.OptionalAggregated.Samples)
                        {
                            string itemText = string.Empty;
                            formatData.BeginArrayItem(itemText);
                            formatData.BeginIE(IeQualcommLteLlPdschDemapperConfigurationSample.GetName(item), IeQualcommLteLlPdschDemapperConfigurationSample.GetValueText(item));
                            IeQualcommLteLlPdschDemapperConfigurationSample.FormatIE(item, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if (message.OptionalNonAggregated != null)
                {
                    formatData.BeginIE(IeQualcommLteLlPdschDemapperConfigurationSample.GetName(message.OptionalNonAggregated.SingleSample), IeQualcommLteLlPdschDemapperConfigurationSample.GetValueText(message.OptionalNonAggregated.SingleSample));
                    IeQualcommLteLlPdschDemapperConfigurationSample.FormatIE(message.OptionalNonAggregated.SingleSample, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Format the message
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">An object where the formatted data should be stored.</param>
        /// <param name="context">Context information for the text decoding.</param>
        /// <returns>True if the formatter formatted the specified data, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            Messages.Qualcomm.QualcommLteLlPdschDemapperConfiguration typedMessage = message as Messages.Qualcomm.QualcommLteLlPdschDemapperConfiguration;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
