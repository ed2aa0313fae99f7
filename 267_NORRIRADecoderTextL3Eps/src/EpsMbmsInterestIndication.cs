namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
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
    /// Contains methods to format a MBMS Interest Indication (UL-DCCH) message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.EpsMbmsInterestIndication)]
    [DisplayName("MBMS Interest Indication (UL-DCCH)")]
    public static class EpsMbmsInterestIndication
    {
        /// <summary>
        /// Formats a MBMS Interest Indication (UL-DCCH) message and its content.
        /// </summary>
        /// <param name="message">
        /// The MBMS Interest Indication (UL-DCCH) message instance to format.
        /// </param>
        /// <param name="formatData">
        /// The text formatting data object for presenting the message in text format.
        /// </param>
        /// <param name="context">
        /// A decoder context object used during the text-format conversion.
        /// </param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsMbmsInterestIndication message,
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
                    string choice_c11 = String.Empty;

                    if (message.Optionalc1 != null)
                    {
                        if (message.Optionalc1._choice_4 == 0)
                        {
                            choice_c11 = "interestIndication-r11";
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

                        if (message.Optionalc1.OptionalinterestIndication_r11 != null)
                        {
                            formatData.BeginIE(
                               @"interestIndication-r11",
                               IeMBMSInterestIndication_r11_IEs.GetValueText(message.Optionalc1.OptionalinterestIndication_r11));

                            IeMBMSInterestIndication_r11_IEs.FormatIE(message.Optionalc1.OptionalinterestIndication_r11, formatData, context);

                            formatData.EndIE();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats a MBMS Interest Indication (UL-DCCH) message.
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
        /// <returns>
        /// True if the function succeeded in formatting the message else false.
        /// </returns>
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool decoded = false;

            NORRIRA.Decoder.Messages.L3Eps.EpsMbmsInterestIndication typedMessage = message as NORRIRA.Decoder.Messages.L3Eps.EpsMbmsInterestIndication;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);

                decoded = true;
            }

            return decoded;
        }
    }
}
