namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Formatter class for SystemInformation2Bis message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L3Rx_System_Information_Type_2bis)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), DisplayName("System Information Type 2bis")]
    public static class SystemInformation2Bis
    {
        #region Private Methods

        /// <summary>
        /// Format the message.
        /// </summary>
        /// <param name="message">The message to be format.</param>
        /// <param name="formatData">The GUI Text based container for formatted Messages.</param>
        /// <param name="context">A TextDecoderContext</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation2Bis message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo rrMessageFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (rrMessageFormatMethod != null)
                {
                    rrMessageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeNeighbourCellDescription.GetName(message.ExtBCCHFrequencyList), IeNeighbourCellDescription.GetValueText(message.ExtBCCHFrequencyList));
                IeNeighbourCellDescription.FormatIE(message.ExtBCCHFrequencyList, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeRACHControlParameters.GetName(message.RachControl), IeRACHControlParameters.GetValueText(message.RachControl));
                IeRACHControlParameters.FormatIE(message.RachControl, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeSystemInformation2bis_RestOctets.GetName(message.RestOctets), IeSystemInformation2bis_RestOctets.GetValueText(message.RestOctets));
                IeSystemInformation2bis_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the additional info text.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>A string with the Additional Information Text.</returns>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.SystemInformation2Bis message)
        {
            if (message.TryDecodeMessage())
            {
                string result = string.Empty;
                if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0) != 0)
                {
                    result = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0));
                }

                return result;
            }

            return string.Empty;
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
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation2Bis;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Gets the additional info text.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>A string with the Additional Information Text.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            string result = string.Empty;
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation2Bis;
            if (typedMessage != null)
            {
                result = typedMessage.GetAdditionalInfoText();
            }

            return result;
        }

        /// <summary>
        /// Create the GetAdditionalInfoTextHandler delegate object.
        /// </summary>
        /// <returns>GetAdditionalInfoTextHandler delegate.</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(SystemInformation2Bis.GetAdditionalInfoText);
        }

        #endregion
    }
}
