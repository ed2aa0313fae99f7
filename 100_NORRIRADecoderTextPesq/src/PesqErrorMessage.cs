namespace NORRIRA.Decoder.Text.Pesq
{
    using System.Diagnostics.CodeAnalysis;
	
    using Framework.Text;

    /// <summary>
    /// Base handler methods for the PESQ_ERROR_MESSAGE protocol
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.PesqErrorMessage)]
    public static class PesqErrorMessage
    {
        /// <summary>
        /// Format method of the PESQ error message
        /// </summary>
        /// <param name="formatter">Internal FormatData instance</param>
        /// <param name="context">Decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Pesq.PesqErrorMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("Error Message", message.ErrorMessage);
        }

        /// <summary>
        /// Format method of the PESQ error message
        /// </summary>
        /// <param name="formatter">Internal FormatData instance</param>
        /// <param name="context">Decoder context</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            Messages.Pesq.PesqErrorMessage typed = message as Messages.Pesq.PesqErrorMessage;
            if (typed != null)
            {
                FormatMessage(typed, formatter, context);
                handled = true;
            }
            
            return handled;
        }
        
        /// <summary>
        /// Create the message handler for the PESQ error message
        /// </summary>
        /// <returns>Instance of a FormatMessageHandler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
