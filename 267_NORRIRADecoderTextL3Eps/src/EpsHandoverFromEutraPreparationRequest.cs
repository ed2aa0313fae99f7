namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Contains methods to format a Handover From EUTRA Preparation Request (DL-DCCH) message.
    /// </summary>
    /// <remarks>
    /// This message is a part of the Radio Resource Control sublayer.
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.EpsHandoverFromEutraPreparationRequest)]
    [DisplayName("Handover From EUTRA Preparation Request (DL-DCCH)")]
    public static class EpsHandoverFromEutraPreparationRequest
    {
        /// <summary>
        /// Formats a Handover From EUTRA Preparation Request (DL-DCCH) message and its content.
        /// </summary>
        /// <param name="message">
        /// The Handover From EUTRA Preparation Request (DL-DCCH) message instance to format.
        /// </param>
        /// <param name="formatData">
        /// The text formatting data object for presenting the message in text format.
        /// </param>
        /// <param name="context">
        /// A decoder context object used during the text-format conversion.
        /// </param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsHandoverFromEutraPreparationRequest message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo extendedFormatter = TextUtility.GetFormatMessageMethod(
                    "EpsExtendedFormatPackage",
                    Assembly.GetExecutingAssembly());

                if (extendedFormatter != null)
                {
                    extendedFormatter.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(
                   @"rrc-TransactionIdentifier",
                   IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));

                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);

                formatData.EndIE();

                string choice_c1 = string.Empty;

                if (message._choice_2 == 0)
                {
                    choice_c1 = "c1";
                }
                else if (message._choice_2 == 1)
                {
                    choice_c1 = "messageClassExtension";
                }
                else
                {
                    choice_c1 = "Unknown Choice";
                }

                formatData.AddField(
                    @"Choice",
                    choice_c1);

                {
                    string choice_c11 = string.Empty;

                    if (message.Optionalc1 != null)
                    {
                        if (message.Optionalc1._choice_4 == 0)
                        {
                            choice_c11 = "handoverFromEUTRAPreparationRequest-r8";
                        }
                        else if (message.Optionalc1._choice_4 == 1)
                        {
                            choice_c11 = "spare3";
                        }
                        else if (message.Optionalc1._choice_4 == 2)
                        {
                            choice_c11 = "spare2";
                        }
                        else if (message.Optionalc1._choice_4 == 3)
                        {
                            choice_c11 = "spare1";
                        }
                        else
                        {
                            choice_c11 = "Unknown Choice";
                        }

                        formatData.AddField(
                            @"c1",
                            choice_c11);

                        if (message.Optionalc1.OptionalhandoverFromEUTRAPreparationRequest_r8 != null)
                        {
                            formatData.BeginIE(
                               @"handoverFromEUTRAPreparationRequest-r8",
                               IeHandoverFromEUTRAPreparationRequest_r8_IEs.GetValueText(message.Optionalc1.OptionalhandoverFromEUTRAPreparationRequest_r8));

                            IeHandoverFromEUTRAPreparationRequest_r8_IEs.FormatIE(message.Optionalc1.OptionalhandoverFromEUTRAPreparationRequest_r8, formatData, context);

                            formatData.EndIE();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats a Handover From EUTRA Preparation Request (DL-DCCH) message.
        /// </summary>
        /// <param name="message">
        /// A message object to be formatted.
        /// </param>
        /// <param name="formatData">
        /// A text formatting data object for presenting the message in text format.
        /// </param>
        /// <param name="context">
        /// A decoder context object used during the text-format conversion.
        /// </param>
        /// <remarks>
        /// This message is a part of the Radio Resource Control sublayer.
        /// </remarks>
        /// <returns>
        /// True if the function succeeded in formatting the message else false.
        /// </returns>
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool decoded = false;

            NORRIRA.Decoder.Messages.L3Eps.EpsHandoverFromEutraPreparationRequest typedMessage = message as NORRIRA.Decoder.Messages.L3Eps.EpsHandoverFromEutraPreparationRequest;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);

                decoded = true;
            }

            return decoded;
        }
    }
}
