namespace NORRIRA.Decoder.Text.Rendalor.UnspecifiedBts
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;

    [Message(IdentityRepository.MessageIdentity.RendalorUSchDataRequestQueryMessage)]
    public static class RendalorUSchDataRequestQuery
    {
        /// <summary>
        /// Format the RendalorUSchDataRequestQuery
        /// </summary>
        /// <param name="message">RendalorUSchDataRequestQuery object.</param>
        /// <param name="formatter">Format object.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this Messages.RendalorUSchDataRequestQuery message, FormatData formatter, TextDecoderContext context)
        {
            MethodInfo method = TextUtility.GetFormatMessageMethod(TextUtility.SharedUtility, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatter, context });
            }
        }

        /// <summary>
        /// Call format method for for specific message
        /// </summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">TextDecoderContext object</param>
        /// <returns>Boolean flag</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool parsed = false;
            Messages.RendalorUSchDataRequestQuery msg = message as Messages.RendalorUSchDataRequestQuery;

            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                parsed = true;
            }

            return parsed;
        }

        /// <summary>
        /// Create format message handler
        /// </summary>
        /// <returns>FormatMessageHandler Object</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
