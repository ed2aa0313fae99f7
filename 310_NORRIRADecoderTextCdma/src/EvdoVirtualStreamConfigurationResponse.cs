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

    [MessageAttribute(MessageIdentity.VirtualStreamConfigurationResponse)]
    [DisplayName("Configuration Response Message")]
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoVirtualStreamConfigurationResponse
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoVirtualStreamConfigurationResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(EmulatedConstants.GENERATED_METHOD + TechnologyConstants.CDMA_DECODER_PREFIX, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null,new object[]{ message, formatData, context});
                formatData.AddField(EmulatedConstants.REGISTRY_TRANSACTION_ID, message.TransactionID);
                string line = string.Empty;
                if (message.AttributeOverrideArray != null)
                {
                    formatData.BeginArray("AttributeOverride", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord attrRecord in message.AttributeOverrideArray)
                    {
                        formatData.BeginArrayItem(line);
                        formatData.BeginIE(IeAttributeRecord.GetName(attrRecord), IeAttributeRecord.GetValueText(attrRecord));
                        IeAttributeRecord.FormatIE(attrRecord, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            bool retVal = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.EvdoVirtualStreamConfigurationResponse decodedMsg)
            {
                FormatMessage(decodedMsg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
