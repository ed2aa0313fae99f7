namespace NORRIRA.Decoder.Text.Cdma {
    
    
    /// <summary>
    /// Message formatter for type EvdoPacketConsolidationProtocolConfigurationRequest
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27677)]
    [System.ComponentModel.DisplayNameAttribute("Configuration Request Message")]
    public static class EvdoPacketConsolidationProtocolConfigurationRequest {
        
        /// <summary>
        /// Formatter for message EvDo Packet_Consolidation_Protocol_Configuration_Request, <see cref="NORRIRA.Decoder.Messages.Cdma.EvdoPacketConsolidationProtocolConfigurationRequest"/>
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with message information</param>
        /// <param name="context">Decoder context to be used during format</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoPacketConsolidationProtocolConfigurationRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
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
                if ((message.OptionalINCL_AttributeRecord != null)) {
                    formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
                    NORRIRA.Decoder.Text.Cdma.IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>
        /// Auto generated formatter for EvdoPacketConsolidationProtocolConfigurationRequest
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with IE information</param>
        /// <param name="context">Decoder context to be used during format</param>
        /// <returns>True if the message was of this type and has been formatted, otherwise false</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool messageUnKnown = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoPacketConsolidationProtocolConfigurationRequest Packet_Consolidation_Protocol_Configuration_Request = (message as NORRIRA.Decoder.Messages.Cdma.EvdoPacketConsolidationProtocolConfigurationRequest);
            if ((Packet_Consolidation_Protocol_Configuration_Request != null)) {
                FormatMessage(Packet_Consolidation_Protocol_Configuration_Request, formatData, context);
                messageUnKnown = true;
            }

            return messageUnKnown;
        }
    }
}
