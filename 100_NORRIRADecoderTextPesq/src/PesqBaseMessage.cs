namespace NORRIRA.Decoder.Text.Pesq
{
    using System.Diagnostics.CodeAnalysis;
	
    using Framework.Text;

    /// <summary>
    /// Base handler methods for the PESQ protocol
    /// </summary>
    [Message((IdentityRepository.MessageIdentity)12617)]
    public static class PesqBaseMessage
    {
        /// <summary>
        /// Format method of the PESQ base message
        /// </summary>
        /// <param name="formatter">Internal FormatData instance</param>
        /// <param name="context">Decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not used right now, but signature must be this way")]
        public static void FormatMessage(this Messages.Pesq.PesqBaseMessage message, FormatData formatter, TextDecoderContext context)
        {
        }
        
        /// <summary>
        /// Format method of the PESQ base message
        /// </summary>
        /// <param name="formatter">Internal FormatData instance</param>
        /// <param name="context">Decoder context</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            
            Messages.Pesq.PesqBaseMessage typed = message as Messages.Pesq.PesqBaseMessage;
            if (typed != null)
            {
                FormatMessage(typed, formatter, context);
                
                handled = true;
            }
            
            return handled;
        }
        
        /// <summary>
        /// Create the message handler for the PESQ base message
        /// </summary>
        /// <returns>Instance of a FormatMessageHandler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
