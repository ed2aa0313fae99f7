namespace NORRIRA.Decoder.Text.Cdma {
    
    
    /// <summary>
    /// Message formatter for type Evdo_Session_Configuration_Protocol_AttributeUpdateAcceptType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27739)]
    [System.ComponentModel.DisplayNameAttribute("Attribute Update Accept Message")]
    public static class EvdoSessionConfigurationProtocolAttributeUpdateAccept {
        
        /// <summary>
        /// Formatter for message EvDo Session_Configuration_Protocol_AttributeUpdateAccept, <see cref="NORRIRA.Decoder.Messages.Cdma.Evdo_Session_Configuration_Protocol_AttributeUpdateAcceptType"/>
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with message information</param>
        /// <param name="context">Decoder context to be used during format</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolAttributeUpdateAccept message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // Decode message fields
            if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("EvDo RLP", System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMethod != null)) {
                    formatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }

                formatData.AddField("Transaction ID", message.TransactionID);
            }
        }
        
        /// <summary>
        /// Auto generated formatter for Evdo_Session_Configuration_Protocol_AttributeUpdateAcceptType
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with IE information</param>
        /// <param name="context">Decoder context to be used during format</param>
        /// <returns>True if the message was of this type and has been formatted, otherwise false</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool messageUnKnown = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolAttributeUpdateAccept Session_Configuration_Protocol_AttributeUpdateAccept = (message as NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolAttributeUpdateAccept);
            if ((Session_Configuration_Protocol_AttributeUpdateAccept != null)) {
                FormatMessage(Session_Configuration_Protocol_AttributeUpdateAccept, formatData, context);
                messageUnKnown = true;
            }

            return messageUnKnown;
        }
    }
}
