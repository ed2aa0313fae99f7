namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.Nokia.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.NOKIA_WCDMAL3_RrcPeerMessage)]
    [DisplayName("WCDMA RRC Peer Message")]
    public static class NokiaWcdmaRrcPeerMessage
    {
        /// <summary>
        /// Formats the message data as text and adds the data to the format data object
        /// </summary>
        /// <param name="message">The message that should be formatted.</param>
        /// <param name="formatData">An object on which fields as added.</param>
        /// <param name="context">The context in which the message should be formatted.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcPeerMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                if (message.OptionalhandoverToUtranCommand != null)
                {
                    formatData.BeginIE(IeHandoverToUTRANCommand.GetName(message.OptionalhandoverToUtranCommand), IeHandoverToUTRANCommand.GetValueText(message.OptionalhandoverToUtranCommand));
                    IeHandoverToUTRANCommand.FormatIE(message.OptionalhandoverToUtranCommand, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalracInfo != null)
                {
                    formatData.BeginIE(IeUE_RadioAccessCapabilityInfo.GetName(message.OptionalracInfo), IeUE_RadioAccessCapabilityInfo.GetValueText(message.OptionalracInfo));
                    IeUE_RadioAccessCapabilityInfo.FormatIE(message.OptionalracInfo, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalhoInfo != null) 
                {
                    formatData.BeginIE(IeInterRATHandoverInfo.GetName(message.OptionalhoInfo), IeInterRATHandoverInfo.GetValueText(message.OptionalhoInfo));
                    IeInterRATHandoverInfo.FormatIE(message.OptionalhoInfo, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Gets the additional info as text for the message.
        /// </summary>
        /// <param name="message">The message for which additional info should be extacted.</param>
        /// <returns>The additional info as text.</returns>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcPeerMessage message)
        {
            if (message.TryDecodeMessage())
            {
                string additionalText = string.Empty;
                if (message.OptionalhandoverToUtranCommand != null)
                    additionalText = "HO CMD";
                else if (message.OptionalracInfo != null)
                    additionalText = "RACinfo";
                else if (message.OptionalhoInfo != null)
                    additionalText = "HOinfo";
                return additionalText;
            }
            return string.Empty;
        }

        /// <summary>
        /// Formats the message data as text and adds the data to the format data object. Set to Nokia L3 textdecode command.
        /// </summary>        
        /// <param name="message">The message that should be formatted.</param>
        /// <param name="formatData">An object on which fields as added.</param>
        /// <param name="context">The context in which the message should be formatted.</param>
        /// <returns>true if the method handled the message, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcPeerMessage m = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcPeerMessage;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }

        /// <summary>
        /// Gets the additional info as text for the message. Set to Nokia L3 textdecode command.
        /// </summary>
        /// <param name="message">The message for which additional info should be extacted.</param>
        /// <returns>The additional info as text.</returns>
        public static string GetAdditionalInfoText(Message message)
        {
            string additionalText = string.Empty;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcPeerMessage m = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcPeerMessage;
            if (m != null)
            {
                additionalText = GetAdditionalInfoText(m);
            }
            return additionalText;
        }

        /// <summary>
        /// Creates a GetAdditionalInfoTextHandler that invokes GetAdditionalInfoText method.
        /// </summary>
        /// <returns>The created GetAdditionalInfoTextHandler</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return GetAdditionalInfoText;
        }
    }
}
