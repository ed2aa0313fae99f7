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
    ///Activate Secondary PDP Context Accept </summary>
    [MessageAttribute(MessageIdentity.ActivateSecondaryPdpContextAcceptMessageIdentityValue)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Activate Secondary PDP Context Accept")]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]    
    public static class ActivateSecondaryPdpContextAccept
    {                
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextAccept message, FormatData formatData, TextDecoderContext context)
        {
            if(((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)(message)).TryDecodeMessage() == true)
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context });
                }
            
                // IE:Negotiated LLC SAPI
                formatData.BeginIE("Negotiated LLC SAPI", IeLlc_Sapi.GetValueText(message.NegotiatedLlc_SAPI));
                IeLlc_Sapi.FormatIE(message.NegotiatedLlc_SAPI, formatData, context);
                formatData.EndIE();
                
                // IE:Negotiated QoS
                formatData.BeginIE("Negotiated QoS", IeQualityOfService.GetValueText(message.NegotiatedQoS));
                IeQualityOfService.FormatIE(message.NegotiatedQoS, formatData, context);
                formatData.EndIE();
                
                // IE:Spare
                formatData.BeginIE(IeSpareHalfOctet.GetName(message.Spare), IeSpareHalfOctet.GetValueText(message.Spare));
                IeSpareHalfOctet.FormatIE(message.Spare, formatData, context);
                formatData.EndIE();
                
                // IE:Radio priority
                formatData.BeginIE(IeRadioPriority.GetName(message.RadioPriority), IeRadioPriority.GetValueText(message.RadioPriority));
                IeRadioPriority.FormatIE(message.RadioPriority, formatData, context);
                formatData.EndIE();
                
                // optional presence IE: IE_PACKET_FLOW_IDENTIFIER
                if (message.OptionalPacketFlowIdentifier != null)
                {
                    formatData.BeginIE(IePacketFlowIdentifier.GetName(message.OptionalPacketFlowIdentifier), IePacketFlowIdentifier.GetValueText(message.OptionalPacketFlowIdentifier));
                    IePacketFlowIdentifier.FormatIE(message.OptionalPacketFlowIdentifier, formatData, context);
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
            NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextAccept decodedMessage = message as NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextAccept;
            if(decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }//method FormatMessage ending
    }
}
