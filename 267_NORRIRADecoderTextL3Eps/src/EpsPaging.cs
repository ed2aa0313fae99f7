namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Contains methods to format a Paging (PCCH) message.
    /// </summary>
    /// <remarks>
    /// This message is a part of the Radio Resource Control sublayer.
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.EpsPaging)]
    [DisplayName("Paging (PCCH)")]
    public static class EpsPaging
    {
        /// <summary>
        /// Formats a Paging (PCCH) message and its content.
        /// </summary>
        /// <param name="message">
        /// The Paging (PCCH) message instance to format.
        /// </param>
        /// <param name="formatData">
        /// The text formatting data object for presenting the message in text format.
        /// </param>
        /// <param name="context">
        /// A decoder context object used during the text-format conversion.
        /// </param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsPaging message,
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

                if (message.OptionalpagingRecordList != null)
                {
                    formatData.BeginIE(
                        @"pagingRecordList",
                        IePagingRecordList.GetValueText(message.OptionalpagingRecordList));

                    IePagingRecordList.FormatIE(message.OptionalpagingRecordList, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalsystemInfoModification != null)
                {
                    formatData.BeginIE(
                        @"systemInfoModification",
                        IeDummyIE.GetValueText(message.OptionalsystemInfoModification));

                    IeDummyIE.FormatIE(message.OptionalsystemInfoModification, formatData, context);

                    formatData.EndIE();
                }

                if (message.Optionaletws_Indication != null)
                {
                    formatData.BeginIE(
                        @"etws-Indication",
                        IeDummyIE.GetValueText(message.Optionaletws_Indication));

                    IeDummyIE.FormatIE(message.Optionaletws_Indication, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalnonCriticalExtension != null)
                {
                    formatData.BeginIE(
                        @"nonCriticalExtension",
                        IePaging_v890_IEs.GetValueText(message.OptionalnonCriticalExtension));

                    IePaging_v890_IEs.FormatIE(message.OptionalnonCriticalExtension, formatData, context);

                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats a Paging (PCCH) message.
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

            NORRIRA.Decoder.Messages.L3Eps.EpsPaging typedMessage = message as NORRIRA.Decoder.Messages.L3Eps.EpsPaging;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);

                decoded = true;
            }

            return decoded;
        }
    }
}
