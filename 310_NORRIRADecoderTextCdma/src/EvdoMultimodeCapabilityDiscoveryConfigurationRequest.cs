namespace NORRIRA.Decoder.Text.Cdma {
    
    
    /// <summary>
    /// Message formatter for type Evdo_Multimode_Capability_Discovery_Configuration_RequestType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27806)]
    [System.ComponentModel.DisplayNameAttribute("Configuration Request Message")]
    public static class EvdoMultimodeCapabilityDiscoveryConfigurationRequest {
        
        /// <summary>
        /// Formatter for message EvDo Multimode_Capability_Discovery_Configuration_Request, <see cref="NORRIRA.Decoder.Messages.Cdma.Evdo_Multimode_Capability_Discovery_Configuration_RequestType"/>
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with message information</param>
        /// <param name="context">Decoder context to be used during format</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoMultimodeCapabilityDiscoveryConfigurationRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string varAttributeOverrideArrayIndexation = default(string);
            // Decode message fields
            if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("EvDo RLP", System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMethod != null)) {
                    formatMethod.Invoke(null, new object[]
                    {
                        message,
                        formatData,
                        context
                    });
                }
                
                formatData.AddField("Transaction ID", message.TransactionID);
                varAttributeOverrideArrayIndexation = string.Empty;
                if ((message.AttributeOverrideArray != null))
                {
                    // Prepare array of IE's
                    formatData.BeginArray("Attribute Override Array", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord varAttributeOverrideArrayLoop in message.AttributeOverrideArray)
                    {
                        formatData.BeginArrayItem(varAttributeOverrideArrayIndexation);
                        formatData.BeginIE(IeAttributeRecord.GetName(varAttributeOverrideArrayLoop), IeAttributeRecord.GetValueText(varAttributeOverrideArrayLoop));
                        NORRIRA.Decoder.Text.Cdma.IeAttributeRecord.FormatIE(varAttributeOverrideArrayLoop, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    
                    // Close array of IE's
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Auto generated formatter for Evdo_Multimode_Capability_Discovery_Configuration_RequestType
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatter data to be populated with IE information</param>
        /// <param name="context">Decoder context to be used during format</param>
        /// <returns>True if the message was of this type and has been formatted, otherwise false</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool messageUnKnown = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoMultimodeCapabilityDiscoveryConfigurationRequest Multimode_Capability_Discovery_Configuration_Request = (message as NORRIRA.Decoder.Messages.Cdma.EvdoMultimodeCapabilityDiscoveryConfigurationRequest);
            if ((Multimode_Capability_Discovery_Configuration_Request != null)) {
                FormatMessage(Multimode_Capability_Discovery_Configuration_Request, formatData, context);
                messageUnKnown = true;
            }

            return messageUnKnown;
        }
    }
}
