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
    [Message(MessageIdentity.EvdoPacketConsolidationProtocolConfigurationResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Response Message")]
    public static partial class EvdoPacketConsolidationProtocolConfigurationResponse
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.EvdoPacketConsolidationProtocolConfigurationResponse message,FormatData formatData,TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo makerMethod = TextUtility.GetFormatMessageMethod(TextMessageConst.InformationElementFormatFuncName, Assembly.GetExecutingAssembly());
                if (makerMethod != null)
                {
                    makerMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(FIELD_NAME_TRANSACTION_ID, message.TransactionID);
                if (message.OptionalINCL_AttributeRecord != null)
                {
                    formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
                    IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var vConfigurationResponse = message as global::NORRIRA.Decoder.Messages.Cdma.EvdoPacketConsolidationProtocolConfigurationResponse;
            if (vConfigurationResponse != null)
            {
                FormatMessage(vConfigurationResponse, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
