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
        
    [DisplayName("Configuration Request Message")]
    [GeneratedCode(CodeObjects.CodeGenerator, CodeObjects.Version)]
    [Message(MessageIdentity.MessageTypeID_107123922)]
    public static class EvdoIdleStateProtocolConfigurationRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(CodeObjects.FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(FieldNames.TransactionID_49925, message.TransactionID);

                if (message.OptionalINCL_AttributeRecord_ConfigurationRequest != null)
                {
                    formatData.BeginIE(IeIdleStateProtocol_AttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord), IeIdleStateProtocol_AttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord));
                    IeIdleStateProtocol_AttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord, formatData, context);
                    formatData.EndIE();
                    
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolConfigurationRequest msg = message as NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolConfigurationRequest;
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
