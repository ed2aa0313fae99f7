namespace NORRIRA.Decoder.Text.Data
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
 
    /// <summary>
    /// Text formatter for the WifiMessage message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.WIFI_MESSAGE)]
    [DisplayName("WiFi Message")]
    public static class WifiMessage
    {    
        #region Public Methods

        /// <summary>
        /// Format Wifi message.
        /// </summary>
        /// <param name="message">Decoded Wifi message.</param>
        /// <param name="formatter">Formatter.</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Data.WifiMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IeRawDataBinary", Assembly.GetExecutingAssembly());
                
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
                }
            }
        }

        /// <summary>
        /// Make a formated text for the recieved message
        /// </summary>
        /// <param name="message">Message to be decoded and formated</param>
        /// <param name="formatter">Formatter</param>
        /// <param name="context">Context</param>
        /// <returns>True if succeded else false.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool returnValue = false;

            if (message is NORRIRA.Decoder.Messages.Data.WifiMessage)
            {
                WifiMessage.FormatMessage((NORRIRA.Decoder.Messages.Data.WifiMessage)message, formatter, context);
                returnValue = true;
            }

            return returnValue;
        }
       
        /// <summary>
        /// Make a formated hadler for Wifi message.
        /// </summary>
        /// <returns>Formated message handler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(WifiMessage.FormatMessage);
        }         
        #endregion
    }
}
