namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using INorriraDataModel = NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    /// <summary>
    ///Request Secondary PDP Context Activation </summary>
    [MessageAttribute(MessageIdentity.RequestSecondaryPdpContextActivationMessageIdentityValue)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Request Secondary PDP Context Activation")]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]    
    public static class RequestSecondaryPdpContextActivation
    {                
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.RequestSecondaryPdpContextActivation message, FormatData formatData, TextDecoderContext context)
        {
            if(((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)(message)).TryDecodeMessage() == true)
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context });
                }
            
                // IE:Required QoS
                formatData.BeginIE("Required QoS", IeQualityOfService.GetValueText(message.RequiredQoS));
                IeQualityOfService.FormatIE(message.RequiredQoS, formatData, context);
                formatData.EndIE();
                
                // IE:Linked TI
                formatData.BeginIE(IeLinkedTi.GetName(message.LinkedTi), IeLinkedTi.GetValueText(message.LinkedTi));
                IeLinkedTi.FormatIE(message.LinkedTi, formatData, context);
                formatData.EndIE();
                
                // optional presence IE: IE_TRAFFIC_FLOW_TEMPLATE
                if (message.OptionalTFT != null)
                {
                    formatData.BeginIE("TFT", IeTrafficFlowTemplate.GetValueText(message.OptionalTFT));
                    IeTrafficFlowTemplate.FormatIE(message.OptionalTFT, formatData, context);
                    formatData.EndIE();
                }
                
                // optional presence IE: IE_PROTOCOL_CONFIGURATION_OPTIONS
                if (message.OptionalProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
                    IeProtocolConfigurationOptions.FormatIE(message.OptionalProtocolConfigurationOptions, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">Text decoder context.</param>
        /// <returns>indicates if the message is decoded. </returns>
        [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]        
        public static bool FormatMessage(INorriraDataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.L3.RequestSecondaryPdpContextActivation decodedMessage = message as NORRIRA.Decoder.Messages.L3.RequestSecondaryPdpContextActivation;
            if(decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }//method FormatMessage ending
    }
}
