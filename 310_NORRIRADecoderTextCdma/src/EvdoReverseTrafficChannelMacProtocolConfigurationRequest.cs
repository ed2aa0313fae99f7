namespace NORRIRA.Decoder.Text.Cdma
{
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.ReverseTrafficChannelMacProtocolConfigurationRequest)]
    [DisplayName("Configuration Request Message")]
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoReverseTrafficChannelMacProtocolConfigurationRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolConfigurationRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(EmulatedConstants.GENERATED_METHOD + TechnologyConstants.CDMA_DECODER_PREFIX, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null,new object[]{ message, formatData, context});
                formatData.AddField(EmulatedConstants.REGISTRY_TRANSACTION_ID, message.TransactionID);
                if (message.OptionalINCL_AttributeRecord_ConfigurationRequest != null)
                {
                    formatData.BeginIE(IeReverseTrafficChannelMAC_ProtocolAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord), IeReverseTrafficChannelMAC_ProtocolAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord));
                    IeReverseTrafficChannelMAC_ProtocolAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            bool retVal = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolConfigurationRequest decodedMsg)
            {
                FormatMessage(decodedMsg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
