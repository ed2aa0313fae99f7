namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Decoder = NORRIRA.Decoder;

    /// <summary>
    /// Class for formatting the HiSiliconTrrcOmEvtG2THandoverStart
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("T-RRC Event G2 T Handover Start")]
    [Decoder.Framework.Text.Message(MessageIdentity.HiSilicon_TRRC_OM_EVT_G2T_HANDOVER_START)]
    public static class HiSiliconTrrcOmEvtG2THandoverStart
    {
        /// <summary>
        /// Formats message HiSiliconTrrcOmEvtG2THandoverStart into text.
        /// </summary>
        /// <param name="message">
        /// The message to format.
        /// </param>
        /// <param name="formatData">
        /// Formatted data handler.
        /// </param>
        /// <param name="context">
        /// Text decoder context.
        /// </param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2THandoverStart message, FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(MessageFieldNames.Utility, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
			}
        }

        /// <summary>
        /// Format message.
        /// </summary>
        /// <param name="message">
        /// Decoded message.
        /// </param>
        /// <param name="formatData">
        /// Formatted data handler.
        /// </param>
        /// <param name="context">
        /// Text decoder context.
        /// </param>
        /// <returns>
        /// True if message was formatted, otherwise false.
        /// </returns>
        public static bool FormatMessage(Message message, FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            var isDecoded = false;
            var typedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2THandoverStart;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }
}
