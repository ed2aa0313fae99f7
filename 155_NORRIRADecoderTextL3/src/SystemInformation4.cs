namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Formatter class for SystemInformation4 message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L3Rx_System_Information_Type_4)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), DisplayName("System Information Type 4")]
    public static class SystemInformation4
    {
        #region Private Methods

        /// <summary>
        /// Format the message.
        /// </summary>
        /// <param name="message">The message to be format.</param>
        /// <param name="formatData">The GUI Text based container for formatted Messages.</param>
        /// <param name="context">A TextDecoderContext</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation4 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo rrMessageFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (rrMessageFormatMethod != null)
                {
                    rrMessageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeLocationAreaIdentification.GetName(message.LocationArea), IeLocationAreaIdentification.GetValueText(message.LocationArea));
                IeLocationAreaIdentification.FormatIE(message.LocationArea, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeCellSelectionParameters_SI4.GetName(message.CellSelectionParameters), IeCellSelectionParameters_SI4.GetValueText(message.CellSelectionParameters));
                IeCellSelectionParameters_SI4.FormatIE(message.CellSelectionParameters, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeRACHControlParameters.GetName(message.RACHControlParameters), IeRACHControlParameters.GetValueText(message.RACHControlParameters));
                IeRACHControlParameters.FormatIE(message.RACHControlParameters, formatData, context);
                formatData.EndIE();

                if (message.OptionalCBCHChannelDescription != null)
                {
                    formatData.BeginIE("CBCH channel description", IeChannelDescription.GetValueText(message.OptionalCBCHChannelDescription));
                    IeChannelDescription.FormatIE(message.OptionalCBCHChannelDescription, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalCBCHMobileAllocation != null)
                {
                    formatData.BeginIE("CBCH mobile allocation", IeMobileAllocation.GetValueText(message.OptionalCBCHMobileAllocation));
                    IeMobileAllocation.FormatIE(message.OptionalCBCHMobileAllocation, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE(IeSystemInformation4_RestOctets.GetName(message.RestOctets), IeSystemInformation4_RestOctets.GetValueText(message.RestOctets));
                IeSystemInformation4_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the additional info text.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>A string with the Additional Information Text.</returns>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.SystemInformation4 message)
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
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation4;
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
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation4;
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
            return new GetAdditionalInfoTextHandler(SystemInformation4.GetAdditionalInfoText);
        }

        #endregion
    }
}
