using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Formatter for Nokia WCDMA FDD Maesurement.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.NokiaWcdmaFddMeasurements)]
    [DisplayName("WCDMA FDD Measurements")]
    public static class NokiaWcdmaFddMeasurements
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaFddMeasurements message, FormatData formatData, TextDecoderContext context)
        {
            // Let target method format message, so that write the common part
            if (!message.TryDecodeMessage())
            {
                return;
            }
            // Use generic method to get text for binary target
            MethodInfo targetMethod = TextUtility.GetFormatMessageMethod(Constants.TargetFormatBinary, Assembly.GetExecutingAssembly());
            if (targetMethod != null)
            {
                targetMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Frequency_count", message.Frequency_count);
            formatData.AddField("SFN_CFN", message.SFN_CFN);

            string propertyText = string.Empty;
            if(message.Frequency_count_ARRAY != null)
            {
                formatData.BeginArray("Frequency_count", string.Empty);
                foreach (var item in message.Frequency_count_ARRAY)
                {
                    formatData.BeginArrayItem(propertyText);
                    IeFrequencyData.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        /// <summary>
        /// Formats a message of this type as text.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Receiver of the formatted message.</param>
        /// <param name="context">The context.</param>
        /// <returns><c>true</c> if the message have been formatted, otherwise <c>false</c>.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaFddMeasurements realMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaFddMeasurements;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
