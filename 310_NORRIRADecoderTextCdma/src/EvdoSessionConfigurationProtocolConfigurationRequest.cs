using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.EvdoSessionConfigurationProtocolConfigurationRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Request Message")]
    public static partial class EvdoSessionConfigurationProtocolConfigurationRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolConfigurationRequest message,FormatData formatData,TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo makerMethod = TextUtility.GetFormatMessageMethod(TextMessageConst.InformationElementFormatFuncName, Assembly.GetExecutingAssembly());
                if (makerMethod != null)
                {
                    makerMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(FIELD_NAME_TRANSACTION_ID, message.TransactionID);
                if(message.OptionalINCL_AttributeRecord_ConfigurationRequest != null)
                {
                    formatData.BeginIE(IeSessionConfigurationProtocolAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord),IeSessionConfigurationProtocolAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord));
                        IeSessionConfigurationProtocolAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord,formatData,context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var vConfigurationRequest = message as global::NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolConfigurationRequest;
            if (vConfigurationRequest != null)
            {
                FormatMessage(vConfigurationRequest, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
