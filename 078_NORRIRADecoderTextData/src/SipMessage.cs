namespace NORRIRA.Decoder.Text.Data
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
 
    /// <summary>
    /// Text formatter for the SIP message.
    /// </summary>
    public static class SipMessage
    {    
        #region Public Methods

        /// <summary>
        /// Format SIP message.
        /// </summary>
        /// <param name="message">Decoded SIP message.</param>
        /// <param name="formatter">Formatter.</param>
        /// <param name="context">Text decoder context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1011", Justification = "Parameter not needed but signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public static void FormatMessage(this DecodedMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                formatter.AddField("Direction", message.Direction.ToString());
            }
        }

        /// <summary>
        /// Formats the SIP message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>True if format succeeded else false.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool returnValue = false;

            if (message is NORRIRA.Decoder.Messages.Data.SipMessage)
            {
                NORRIRA.Decoder.Messages.Data.SipMessage sipMessage = (NORRIRA.Decoder.Messages.Data.SipMessage)message;
                
                // Fall back to UDP message format method
                NORRIRA.Decoder.Messages.Data.UdpMessage udpMessage = (NORRIRA.Decoder.Messages.Data.UdpMessage)sipMessage;
                UdpMessage.FormatMessage(udpMessage, formatter, context);
            
                returnValue = true;
            }

            return returnValue;
        }
       
        /// <summary>
        /// Create a format message hadler for SIP message.
        /// </summary>
        /// <returns>A format message handler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(SipMessage.FormatMessage);
        }         
        #endregion
    }
}
