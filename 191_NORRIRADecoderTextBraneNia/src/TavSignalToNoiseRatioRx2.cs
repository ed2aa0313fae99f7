namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Signal To Noise Ratio Rx2")]
    [Message(MessageIdentity.Tav_SignalToNoiseRatioRx2)]
    public static class TavSignalToNoiseRatioRx2
    {
        #region Format Text methods

        /// <summary>
        /// Populate format data representation of Signal To Noise Ratio Rx2.
        /// </summary>
        /// <param name="message">Message (TavSignalToNoiseRatioRx2) RX data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavSignalToNoiseRatioRx2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo decodedMethod = TextUtility.GetFormatMessageMethod(Tables.StringLiterals.MethodName_DecodedFormat, Assembly.GetExecutingAssembly());
                if (decodedMethod != null)
                {
                    decodedMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string valueText = string.Empty;
                if (message.Snr != null)
                {
                    formatData.BeginArray(Tables.StringLiterals.DataElementName_Snr, string.Empty);
                    foreach (System.Int16 value in message.Snr)
                    {
                        valueText = string.Format(Tables.StringLiterals.SNR_ValueFormatter, value, (value / 256));
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Populate format data representation of Signal To Noise Ratio Rx2.
        /// </summary>
        /// <param name="message">Message RX Data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        /// <returns>A value indicating whether formatter operates on message.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.BraneNia.TavSignalToNoiseRatioRx2 typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavSignalToNoiseRatioRx2;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }
}
