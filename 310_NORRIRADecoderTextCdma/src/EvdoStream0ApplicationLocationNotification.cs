namespace NORRIRA.Decoder.Text.Cdma {
    
    
    /// <summary>
    /// Message formatter for type Evdo_Stream0_Application_LocationNotificationType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27747)]
    [System.ComponentModel.DisplayNameAttribute("Location Notification Message")]
    public static class EvdoStream0ApplicationLocationNotification {
        
        /// <summary>
        /// Formatter for message EvDo Stream0_Application_LocationNotification, <see cref="NORRIRA.Decoder.Messages.Cdma.Evdo_Stream0_Application_LocationNotificationType"/>
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with message information</param>
        /// <param name="context">Decoder context to be used during format</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationLocationNotification message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // Decode message fields
            if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("EvDo RLP", System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMethod != null)) {
                    formatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }

                formatData.BeginIE(IeStreamApplication_LocationNotification.GetName(message.StreamApplication_LocationNotification), IeStreamApplication_LocationNotification.GetValueText(message.StreamApplication_LocationNotification));
                NORRIRA.Decoder.Text.Cdma.IeStreamApplication_LocationNotification.FormatIE(message.StreamApplication_LocationNotification, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Auto generated formatter for Evdo_Stream0_Application_LocationNotificationType
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with IE information</param>
        /// <param name="context">Decoder context to be used during format</param>
        /// <returns>True if the message was of this type and has been formatted, otherwise false</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool messageUnKnown = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationLocationNotification Stream0_Application_LocationNotification = (message as NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationLocationNotification);
            if ((Stream0_Application_LocationNotification != null)) {
                FormatMessage(Stream0_Application_LocationNotification, formatData, context);
                messageUnKnown = true;
            }

            return messageUnKnown;
        }
    }
}
