namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Text decoder for Agent Authorization Version 1 Request
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconAgentAuthorizationVersion1Req)]
    [DisplayName("Agent Authorization Version 1 Request")]
    public static class HiSiliconAgentAuthorizationVersion1Req
    {
        #region Private methods
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.ZalleRa.ZalleRaAgentAuthorizationVersion1Req message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon", Assembly.GetExecutingAssembly());

                if (baseFormatMessageMethod != null)
                {
                    baseFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // KEY_WORD_AGENT_AUTHORIZATION_BODY, Content
                IeHiSiliconAgentAuthorizationReqContent.FormatIE(message.Content, formatData, context);
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Formats the message in to string.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;

            NORRIRA.Decoder.Messages.ZalleRa.ZalleRaAgentAuthorizationVersion1Req requestedMessage = message as NORRIRA.Decoder.Messages.ZalleRa.ZalleRaAgentAuthorizationVersion1Req;
            
            if (requestedMessage != null)
            {
                FormatMessage(requestedMessage, formatData, context);
                isMessageFormatted = true;
            }

            return isMessageFormatted;
        }
        #endregion
    }
}
