namespace NORRIRA.Decoder.Text.Cdma {
    
    
    /// <summary>
    /// Message formatter for type Evdo_Idle_State_Protocol_PageType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27687)]
    [System.ComponentModel.DisplayNameAttribute("Page Message")]
    public static class EvdoIdleStateProtocolPage {
        
        /// <summary>
        /// Formatter for message EvDo Idle_State_Protocol_Page, <see cref="NORRIRA.Decoder.Messages.Cdma.Evdo_Idle_State_Protocol_PageType"/>
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with message information</param>
        /// <param name="context">Decoder context to be used during format</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolPage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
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
        /// Auto generated formatter for Evdo_Idle_State_Protocol_PageType
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with IE information</param>
        /// <param name="context">Decoder context to be used during format</param>
        /// <returns>True if the message was of this type and has been formatted, otherwise false</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool messageUnKnown = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolPage Idle_State_Protocol_Page = (message as NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolPage);
            if ((Idle_State_Protocol_Page != null)) {
                FormatMessage(Idle_State_Protocol_Page, formatData, context);
                messageUnKnown = true;
            }

            return messageUnKnown;
        }
    }
}
