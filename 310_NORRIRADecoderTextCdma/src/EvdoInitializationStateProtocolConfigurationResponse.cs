namespace NORRIRA.Decoder.Text.Cdma
{
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.DataModel;

    #region Message Declaration
        
    [DisplayName("Configuration Response Message")]
    [GeneratedCode(CodeObjects.CodeGenerator, CodeObjects.Version)]
    [Message(MessageIdentity.MessageTypeID_107123902)]
    public static class EvdoInitializationStateProtocolConfigurationResponse
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoInitializationStateProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(CodeObjects.FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(FieldNames.TransactionID_49925, message.TransactionID);

                if (message.OptionalINCL_AttributeRecord_ConfigurationResponse != null)
                {
                    formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord));
                    IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord, formatData, context);
                    formatData.EndIE();
                   
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.Cdma.EvdoInitializationStateProtocolConfigurationResponse msg = message as NORRIRA.Decoder.Messages.Cdma.EvdoInitializationStateProtocolConfigurationResponse;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    #endregion
}
