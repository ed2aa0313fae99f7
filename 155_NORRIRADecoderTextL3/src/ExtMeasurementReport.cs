namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;


    /// <summary>
    /// Formatter class for ExtMeasurementReport message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L3Tx_Extended_Measurement_Report)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), DisplayName("Extended Measurement Report")]
    public static class ExtMeasurementReport
    {
        #region Private Methods

        /// <summary>
        /// Format the message.
        /// </summary>
        /// <param name="message">The message to be format.</param>
        /// <param name="formatData">The GUI Text based container for formatted Messages.</param>
        /// <param name="context">A TextDecoderContext</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ExtMeasurementReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo channelDependentrrMessageFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.ChannelDependentRrMessage", Assembly.GetExecutingAssembly());
                if (channelDependentrrMessageFormatMethod != null)
                {
                    channelDependentrrMessageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE("Extended Measurement Results", IeExtendedMeasurementResults.GetValueText(message.MeasResults));
                IeExtendedMeasurementResults.FormatIE(message.MeasResults, formatData, context);
                formatData.EndIE();
            }
        }
        #endregion

        #region Public/Internal Methods and Operators

        /// <summary>
        /// Format the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatted data to add the formatted message to.</param>
        /// <param name="context">The current TextDecoderContext.</param>
        /// <returns>True if message was formatted, else false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.ExtMeasurementReport;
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
