namespace NORRIRA.Decoder.Text.Pesq
{
    using System.Diagnostics.CodeAnalysis;
	
    using Framework.Text;

    /// <summary>
    /// Base handler methods for the PESQ protocol
    /// </summary>
    [Message((IdentityRepository.MessageIdentity)0)]
    public static class PesqMessage
    {
        /// <summary>
        /// Format method of the PESQ message
        /// </summary>
        /// <param name="formatter">Internal FormatData instance</param>
        /// <param name="context">Decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not used right now, but signature must be this way")]
        public static void FormatMessage(this Messages.Pesq.PesqMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) // ignore failure
            {
                formatter.AddField("Message Length", message.MessageLength);
                formatter.AddField("Message Type", message.MessageType);
                formatter.AddField("Checksum", message.Checksum);
                formatter.AddField("Frame Number", message.FrameNumber);
            }
        }

        /// <summary>
        /// Format method of the PESQ message
        /// </summary>
        /// <param name="formatter">Internal FormatData instance</param>
        /// <param name="context">Decoder context</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            Messages.Pesq.PesqMessage typed = message as Messages.Pesq.PesqMessage;
            if (typed != null)
            {
                FormatMessage(typed, formatter, context);
                handled = true;
            }
            
            return handled;
        }
        
        /// <summary>
        /// Create the message handler for the PESQ message
        /// </summary>
        /// <returns>Instance of a FormatMessageHandler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
