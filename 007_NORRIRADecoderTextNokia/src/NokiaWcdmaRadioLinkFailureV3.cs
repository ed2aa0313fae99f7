namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.NOKIA_WCDMAL3_RadioLinkFailureV3)]
    [DisplayName("WCDMA Radio Link Failure V3")]
    public static class NokiaWcdmaRadioLinkFailureV3
    {
        /// <summary>
        /// Formats the message data as text and adds the data to the format data object
        /// </summary>
        /// <param name="message">The message that should be formatted.</param>
        /// <param name="formatData">An object on which fields as added.</param>
        /// <param name="context">The context in which the message should be formatted.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRadioLinkFailureV3 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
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
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRadioLinkFailureV3 m = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRadioLinkFailureV3;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }

    }
}
