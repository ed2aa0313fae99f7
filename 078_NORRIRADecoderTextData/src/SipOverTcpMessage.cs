namespace NORRIRA.Decoder.Text.Data
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
 
    /// <summary>
    /// Text formatter for the SipOverTcp message.
    /// </summary>
    public static class SipOverTcpMessage
    {    
        #region Public Methods

        /// <summary>
        /// Format SIP over TCP message.
        /// </summary>
        /// <param name="message">Decoded SipOverTcp message.</param>
        /// <param name="formatter">Formatter.</param>
        /// <param name="context">Text decoder context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1011", Justification = "Parameter not needed but signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public static void FormatMessage(this DecodedMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("SipMessage", Assembly.GetExecutingAssembly());
                
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
                }
            }
        }

        /// <summary>
        /// Formats the SIP over TCP message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>True if format succeeded else false.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool returnValue = false;

            if (message is NORRIRA.Decoder.Messages.Data.SipOverTcpMessage)
            {
                NORRIRA.Decoder.Messages.Data.SipOverTcpMessage sipOverTcpMessage = (NORRIRA.Decoder.Messages.Data.SipOverTcpMessage)message;
            
                // Fall back to TCP message format method
                NORRIRA.Decoder.Messages.Data.TcpMessage tcpMessage = (NORRIRA.Decoder.Messages.Data.TcpMessage)sipOverTcpMessage;
                TcpMessage.FormatMessage(tcpMessage, formatter, context);
            
                returnValue = true;
            }

            return returnValue;
        }
       
        /// <summary>
        /// Create a format message hadler for SIP over TCP message.
        /// </summary>
        /// <returns>A format message handler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(SipOverTcpMessage.FormatMessage);
        }         
        #endregion
    }
}
