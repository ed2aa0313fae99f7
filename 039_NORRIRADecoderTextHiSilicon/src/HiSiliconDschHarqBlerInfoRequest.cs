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
    /// Class for formatting the HiSiliconDschHarqBlerInfoRequest
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DSCH HARQ BLER Info Request")]
    [Decoder.Framework.Text.Message(MessageIdentity.HiSilicon_DSCH_HARQ_BLER_INFO_REQUEST)]
    public static class HiSiliconDschHarqBlerInfoRequest
    {
        /// <summary>
        /// Formats message HiSiliconDschHarqBlerInfoRequest into text.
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
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDschHarqBlerInfoRequest message, FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(MessageFieldNames.MessageHeader, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("message_id",message.MessageId);
				formatData.AddField("start_switch",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.StartSwitch16Table.Lookup(message.StartSwitch)));
				formatData.AddField("report_period",message.ReportPeriod);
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
            var typedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDschHarqBlerInfoRequest;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }
}
