namespace NORRIRA.Decoder.Text.Pesq
{
    using System.Diagnostics.CodeAnalysis;
	
    using Framework.Text;

    /// <summary>
    /// Base handler methods for the PESQ_LOG_INDEX_MESSAGE protocol
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.PesqLogIndexMessage)]
    public static class PesqLogIndexMessage
    {
        /// <summary>
        /// Format method of the PESQ log index message
        /// </summary>
        /// <param name="formatter">Internal FormatData instance</param>
        /// <param name="context">Decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Pesq.PesqLogIndexMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("Phone Number", message.PhoneNumber);
            formatter.AddField("Log Index", message.LogIndex);
            formatter.AddField("Pesq Module Serial Number", message.PesqModuleSerialNumber);
            formatter.AddField("Merged", message.Merged);
        }

        /// <summary>
        /// Format method of the PESQ log index message
        /// </summary>
        /// <param name="formatter">Internal FormatData instance</param>
        /// <param name="context">Decoder context</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            Messages.Pesq.PesqLogIndexMessage typed = message as Messages.Pesq.PesqLogIndexMessage;
            if (typed != null)
            {
                FormatMessage(typed, formatter, context);
                handled = true;
            }
            
            return handled;
        }
        
        /// <summary>
        /// Create the message handler for the PESQ log index message
        /// </summary>
        /// <returns>Instance of a FormatMessageHandler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
