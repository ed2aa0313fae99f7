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
    /// Formatter class for SystemInformation3 message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L3Rx_System_Information_Type_3)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), DisplayName("System Information Type 3")]
    public static class SystemInformation3
    {
        #region Private Methods

        /// <summary>
        /// Format the message.
        /// </summary>
        /// <param name="message">The message to be format.</param>
        /// <param name="formatData">The GUI Text based container for formatted Messages.</param>
        /// <param name="context">A TextDecoderContext</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation3 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo rrMessageFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (rrMessageFormatMethod != null)
                {
                    rrMessageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeNasCellIdentity.FormatIE(message.CellIdentity, formatData, context);

                formatData.BeginIE(IeLocationAreaIdentification.GetName(message.LocationArea), IeLocationAreaIdentification.GetValueText(message.LocationArea));
                IeLocationAreaIdentification.FormatIE(message.LocationArea, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeControlChannelDescription.GetName(message.ControlChannelDescription), IeControlChannelDescription.GetValueText(message.ControlChannelDescription));
                IeControlChannelDescription.FormatIE(message.ControlChannelDescription, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeCellOptions_BCCH.GetName(message.CellOptions), IeCellOptions_BCCH.GetValueText(message.CellOptions));
                IeCellOptions_BCCH.FormatIE(message.CellOptions, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeCellSelectionParameters_SI3.GetName(message.CellSelectionParameters), IeCellSelectionParameters_SI3.GetValueText(message.CellSelectionParameters));
                IeCellSelectionParameters_SI3.FormatIE(message.CellSelectionParameters, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeRACHControlParameters.GetName(message.RACHControlParameters), IeRACHControlParameters.GetValueText(message.RACHControlParameters));
                IeRACHControlParameters.FormatIE(message.RACHControlParameters, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeSystemInformation3_RestOctets.GetName(message.RestOctets), IeSystemInformation3_RestOctets.GetValueText(message.RestOctets));
                IeSystemInformation3_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the additional info text.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>A string with the Additional Information Text.</returns>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.SystemInformation3 message)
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
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation3;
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
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation3;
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
            return new GetAdditionalInfoTextHandler(SystemInformation3.GetAdditionalInfoText);
        }

        #endregion
    }
}
