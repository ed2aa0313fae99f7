namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Text.L3;
    using ID = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// This class handles decoding of Message
    /// </summary>
    [DisplayName("EDGE LLC Throughput Info Message")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(ID.QuavilorEdgeLlcThroughputInfoID)]
    public static class QuavilorEdgeLlcThroughputInfoMessage
    {
        // <summary>
        // Format incoming message "QuavilorEdgeLlcThroughputInfoMessage"
        // </summary>
        // <param name="message">
        // </param>
        // <param name="formatdata">
        // </param>
        // <param name="context">
        // </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeLlcThroughputInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Get the format method for Message.
                // This call should be pre-cached and be very fast
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                // Incase no custom code was found
                // Call it instead
                if (formatMethod != null)
                {
                    // Call method with same name as this method ('FormatMessage') but in custom deocoder assembly
                    // This method will be called by the RTF generation at some point and any custom formatting
                    // must be implemented in a properly named method in a new partial class
                    formatMethod.Invoke(
                        null,
                        new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Format Message for printout
        /// </summary>
        /// <param name="message">Message, as resurrected byte[] etc</param>
        /// <param name="formatData">
        /// Formatdata where decoded strings are written
        /// </param>
        /// <param name="context">
        /// The context that contains extra decoding data for some messages
        /// </param>
        /// <returns>
        /// True if message was handled by this Message class/decoder.
        /// </returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            if (message is NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeLlcThroughputInfoMessage typeMessage)
            {
                FormatMessage(typeMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
