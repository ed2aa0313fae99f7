namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Quavilor;
    using NORRIRA.IdentityRepository;
    using NORRIRA.IdentityRepository.Identities;
    using DataModel = NORRIRA.DataModel;

    /// <summary>
    /// Decodes Quavilor LTE Data Timing Info messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.LteDataTimingInfo)]
    [System.ComponentModel.DisplayName("LTE Data Timing Info Message")]
    public static class QuavilorLdataTimingInfoMessage
    {
        #region Private Methods

        /// <summary>
        /// Format the contents of the message for the simple output.
        /// </summary>
        /// <param name="context">
        /// Context in which the format is performed.
        /// </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLdataTimingInfoMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData,
                          NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatUcs",
                                              Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp),
                                   IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("Connection Time",
                                   IeTimestamp.GetValueText(message.ConnectionTime));
                IeTimestamp.FormatIE(message.ConnectionTime, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion Private Methods


        #region Public Methods

        /// <summary>
        /// Format the contents of the message for the simple output.
        /// </summary>
        /// <param name="message">
        /// Message to format.
        /// </param>
        /// <param name="formatData">
        /// The FormatData to output to.
        /// </param>
        /// <param name="context">
        /// Context in which the format is performed.
        /// </param>
        /// <returns>True if message identity matches</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool matchedIdentity = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLdataTimingInfoMessage;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                matchedIdentity = true;
            }

            return matchedIdentity;
        }

        #endregion Public Methods
    }
}
