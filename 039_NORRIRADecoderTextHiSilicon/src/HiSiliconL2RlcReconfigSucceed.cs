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
    /// Class for formatting the HiSiliconL2RlcReconfigSucceed
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("L2 RLC Reconfig Success")]
    [Decoder.Framework.Text.Message(MessageIdentity.HiSilicon_L2_RLC_RECONFIG_SUCCEED)]
    public static class HiSiliconL2RlcReconfigSucceed
    {
        /// <summary>
        /// Formats message HiSiliconL2RlcReconfigSucceed into text.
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
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2RlcReconfigSucceed message, FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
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
            var typedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2RlcReconfigSucceed;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }
}
