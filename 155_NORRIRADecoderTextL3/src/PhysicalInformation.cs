namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Formatter class for PhysicalInformation message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L3Rx_Physical_Information)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), DisplayName("Physical Information")]
    public static class PhysicalInformation
    {
        #region Private Methods

        /// <summary>
        /// Format the message.
        /// </summary>
        /// <param name="message">The message to be format.</param>
        /// <param name="formatData">The GUI Text based container for formatted Messages.</param>
        /// <param name="context">A TextDecoderContext</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PhysicalInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo rrMessageFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (rrMessageFormatMethod != null)
                {
                    rrMessageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE("Timing Advance", IeTimingAdvance.GetValueText(message.TimingAdvance));
                IeTimingAdvance.FormatIE(message.TimingAdvance, formatData, context);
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
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.PhysicalInformation;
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
