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
    ///Modify PDP Context Request</summary>
    [MessageAttribute(MessageIdentity.ModifyPdpContextRequestMessageIdentityValue)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Modify PDP Context Request")]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]    
    public static class ModifyPdpContextRequest
    {                
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.ModifyPdpContextRequest message, FormatData formatData, TextDecoderContext context)
        {
            if(((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)(message)).TryDecodeMessage() == true)
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context });
                }
            
                // IE:OptionalNW_TO_MS
                if(message.OptionalNW_TO_MS != null)
                {
                    // IE: Spare
                	formatData.BeginIE(IeSpareHalfOctet.GetName(message.OptionalNW_TO_MS.Spare), IeSpareHalfOctet.GetValueText(message.OptionalNW_TO_MS.Spare));
                    IeSpareHalfOctet.FormatIE(message.OptionalNW_TO_MS.Spare, formatData, context);
                    formatData.EndIE();

                    // IE:Radio priority
                    formatData.BeginIE(IeRadioPriority.GetName(message.OptionalNW_TO_MS.RadioPriority), IeRadioPriority.GetValueText(message.OptionalNW_TO_MS.RadioPriority));
                    IeRadioPriority.FormatIE(message.OptionalNW_TO_MS.RadioPriority, formatData, context);
                    formatData.EndIE();

                    // IE:Requested LLC SAPI
                    formatData.BeginIE("Requested LLC SAPI", IeLlc_Sapi.GetValueText(message.OptionalNW_TO_MS.RequestedLlc_Sapi));
                    IeLlc_Sapi.FormatIE(message.OptionalNW_TO_MS.RequestedLlc_Sapi, formatData, context);
                    formatData.EndIE();

                    // IE:New QoS
                    formatData.BeginIE("New QoS", IeQualityOfService.GetValueText(message.OptionalNW_TO_MS.NewQoS));
                    IeQualityOfService.FormatIE(message.OptionalNW_TO_MS.NewQoS, formatData, context);
                    formatData.EndIE();

                    // optional presence IE:IE_PDP_ADDRESS
                    if (message.OptionalNW_TO_MS.OptionalPdpAddress != null)
                    {
                        formatData.BeginIE("PDP Address", IePacketDataProtocolAddress.GetValueText(message.OptionalNW_TO_MS.OptionalPdpAddress));
                        IePacketDataProtocolAddress.FormatIE(message.OptionalNW_TO_MS.OptionalPdpAddress, formatData, context);
                        formatData.EndIE();
                    }

                    // optional presence IE:IE_PACKET_FLOW_IDENTIFIER
                    if (message.OptionalNW_TO_MS.OptionalPacketFlowIdentifier != null)
                    {
                        formatData.BeginIE(IePacketFlowIdentifier.GetName(message.OptionalNW_TO_MS.OptionalPacketFlowIdentifier), IePacketFlowIdentifier.GetValueText(message.OptionalNW_TO_MS.OptionalPacketFlowIdentifier));
                        IePacketFlowIdentifier.FormatIE(message.OptionalNW_TO_MS.OptionalPacketFlowIdentifier, formatData, context);
                        formatData.EndIE();
                    }

                    // optional presence IE:IE_PROTOCOL_CONFIGURATION_OPTIONS
                    if (message.OptionalNW_TO_MS.OptionalProtocolConfigurationOptions != null)
                    {
                        formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalNW_TO_MS.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalNW_TO_MS.OptionalProtocolConfigurationOptions));
                        IeProtocolConfigurationOptions.FormatIE(message.OptionalNW_TO_MS.OptionalProtocolConfigurationOptions, formatData, context);
                        formatData.EndIE();
                    }

                    // optional presence IE:IE_TRAFFIC_FLOW_TEMPLATE
                    if (message.OptionalNW_TO_MS.OptionalTFT != null)
                    {
                        formatData.BeginIE("TFT", IeTrafficFlowTemplate.GetValueText(message.OptionalNW_TO_MS.OptionalTFT));
                        IeTrafficFlowTemplate.FormatIE(message.OptionalNW_TO_MS.OptionalTFT, formatData, context);
                        formatData.EndIE();
                    }
                }

                // IE:OptionalMS_TO_NW
                if(message.OptionalMS_TO_NW != null)
                {
                    // optional presence IE:IE_LLC_SAPI
                    if (message.OptionalMS_TO_NW.OptionalRequestedLlc_Sapi != null)
                    {
                        formatData.BeginIE("Requested LLC SAPI", IeLlc_Sapi.GetValueText(message.OptionalMS_TO_NW.OptionalRequestedLlc_Sapi));
                        IeLlc_Sapi.FormatIE(message.OptionalMS_TO_NW.OptionalRequestedLlc_Sapi, formatData, context);
                        formatData.EndIE();
                    }

                    // optional presence IE:IE_QUALITY_OF_SERVICE
                    if (message.OptionalMS_TO_NW.OptionalRequestedNewQoS != null)
                    {
                        formatData.BeginIE("Requested New QoS", IeQualityOfService.GetValueText(message.OptionalMS_TO_NW.OptionalRequestedNewQoS));
                        IeQualityOfService.FormatIE(message.OptionalMS_TO_NW.OptionalRequestedNewQoS, formatData, context);
                        formatData.EndIE();
                    }

                    // optional presence IE:IE_TRAFFIC_FLOW_TEMPLATE
                    if (message.OptionalMS_TO_NW.OptionalNewTFT != null)
                    {
                        formatData.BeginIE("New TFT", IeTrafficFlowTemplate.GetValueText(message.OptionalMS_TO_NW.OptionalNewTFT));
                        IeTrafficFlowTemplate.FormatIE(message.OptionalMS_TO_NW.OptionalNewTFT, formatData, context);
                        formatData.EndIE();
                    }

                    // optional presence IE:IE_PROTOCOL_CONFIGURATION_OPTIONS
                    if (message.OptionalMS_TO_NW.OptionalProtocolConfigurationOptions != null)
                    {
                        formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalMS_TO_NW.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalMS_TO_NW.OptionalProtocolConfigurationOptions));
                        IeProtocolConfigurationOptions.FormatIE(message.OptionalMS_TO_NW.OptionalProtocolConfigurationOptions, formatData, context);
                        formatData.EndIE();
                    }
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
            NORRIRA.Decoder.Messages.L3.ModifyPdpContextRequest decodedMessage = message as NORRIRA.Decoder.Messages.L3.ModifyPdpContextRequest;
            if(decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }//method FormatMessage ending
    }
}
