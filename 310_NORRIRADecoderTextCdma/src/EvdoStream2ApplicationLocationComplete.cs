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
    [Message(MessageIdentity.EvdoPluginStream2ApplicationLocationComplete)]
    [DisplayName("Location Complete Message")]
    public static class EvdoStream2ApplicationLocationComplete
    {
        private static void FormatMessage(Messages.Cdma.EvdoStream2ApplicationLocationComplete message, FormatData formatData, TextDecoderContext context)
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

            Messages.Cdma.EvdoStream2ApplicationLocationComplete concreteMessage = message as Messages.Cdma.EvdoStream2ApplicationLocationComplete;
            if (concreteMessage != null)
            {
                EvdoStream2ApplicationLocationComplete.FormatMessage(concreteMessage, formatData, context);
                ret_val = true;
            }

            return ret_val;
        }
    }
}
