namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.EvdoPluginSessionConfigurationProtocolDeletePersonalityAck)]
    [DisplayName("Delete Personality Ack Message")]
    public static class EvdoSessionConfigurationProtocolDeletePersonalityAck
    {
        private static void FormatMessage(Messages.Cdma.EvdoSessionConfigurationProtocolDeletePersonalityAck message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                var messageDetailFormatMethod = TextUtility.GetFormatMessageMethod(Strings.MessageDetailsMethodName, Assembly.GetExecutingAssembly());
                if (messageDetailFormatMethod != null)
                {
                    messageDetailFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(Strings.TransactionIDFieldName, message.TransactionID);
            }
        }

        /// <summary>
        /// Formats the specified message into the Data Model.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>
        ///   <c>true</c> if the specified message is formatted to the data model; <c>false</c> if not.
        /// </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret_val = false;

            Messages.Cdma.EvdoSessionConfigurationProtocolDeletePersonalityAck concreteMessage = message as Messages.Cdma.EvdoSessionConfigurationProtocolDeletePersonalityAck;
            if (concreteMessage != null)
            {
                EvdoSessionConfigurationProtocolDeletePersonalityAck.FormatMessage(concreteMessage, formatData, context);
                ret_val = true;
            }

            return ret_val;
        }
    }
}
