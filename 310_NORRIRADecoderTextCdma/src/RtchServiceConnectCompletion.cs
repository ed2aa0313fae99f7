namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    [DisplayName("Service Connect Completion")]
    [Message(MessageIdentity.SERVICE_CONNECT_COMPLETION)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchServiceConnectCompletion
    {
        #region private method

        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchServiceConnectCompletion message, FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                // Invoke the format message method if one is available for this message.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData,
                    context);

                formatData.AddField("RESERVED", message.RESERVED);

                formatData.AddField("SERV_CON_SEQ", message.SERV_CON_SEQ);

                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData,
                    context);
            }
        }

        #endregion

        #region public method

        /// <summary>
        /// Called by framework to format message.
        /// </summary>
        /// <param name="message">Analyzer event containing message.</param>
        /// <param name="formatData">Format data used to format message.</param>
        /// <param name="context">Text decoder context.</param>
        /// <returns>Returns true only if the message is of this type.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "ApplicationFramework")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "ApplicationFramework")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
            TextDecoderContext context)
        {
            bool formatted = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.RtchServiceConnectCompletion)
            {
                FormatMessage(message as NORRIRA.Decoder.Messages.Cdma.RtchServiceConnectCompletion, formatData, context);

                formatted = true;
            }
            return (formatted);
        }

        #endregion
    }
}
