namespace NORRIRA.Decoder.Text.Cdma {
    
    
    /// <summary>
    /// Message formatter for type Evdo_Stream1_Application_XonRequestType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27765)]
    [System.ComponentModel.DisplayNameAttribute("Xon Request Message")]
    public static class EvdoStream1ApplicationXonRequest {
        
        /// <summary>
        /// Formatter for message EvDo Stream1_Application_Xon_Request, <see cref="NORRIRA.Decoder.Messages.Cdma.Evdo_Stream1_Application_XonRequestType"/>
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with message information</param>
        /// <param name="context">Decoder context to be used during format</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationXonRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // Decode message fields
            if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("EvDo RLP", System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMethod != null)) {
                    formatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
            }
        }
        
        /// <summary>
        /// Auto generated formatter for Evdo_Stream1_Application_XonRequestType
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with IE information</param>
        /// <param name="context">Decoder context to be used during format</param>
        /// <returns>True if the message was of this type and has been formatted, otherwise false</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool messageUnKnown = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationXonRequest Stream1_Application_XonRequest = (message as NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationXonRequest);
            if ((Stream1_Application_XonRequest != null)) {
                FormatMessage(Stream1_Application_XonRequest, formatData, context);
                messageUnKnown = true;
            }

            return messageUnKnown;
        }
    }
}
