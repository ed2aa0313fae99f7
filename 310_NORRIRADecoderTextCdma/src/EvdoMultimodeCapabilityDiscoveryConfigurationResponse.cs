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
    [Message(MessageIdentity.EvdoMultimodeCapabilityDiscoveryConfigurationResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Response Message")]
    public static partial class EvdoMultimodeCapabilityDiscoveryConfigurationResponse
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.EvdoMultimodeCapabilityDiscoveryConfigurationResponse message,FormatData formatData,TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo makerMethod = TextUtility.GetFormatMessageMethod(TextMessageConst.InformationElementFormatFuncName, Assembly.GetExecutingAssembly());
                if (makerMethod != null)
                {
                    makerMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(FIELD_NAME_TRANSACTION_ID, message.TransactionID);
                if (message.AttributeOverrideArray != null)
                {
                    var formatTitle = string.Empty; //Just for arraies fomat
                    formatData.BeginArray(FIELD_NAME_ATTRIBUTEOVERRIDES, formatTitle);
                    foreach (var attribute in message.AttributeOverrideArray)
                    {
                        formatData.BeginArrayItem(formatTitle);
                        formatData.BeginIE(IeAttributeRecord.GetName(attribute), IeAttributeRecord.GetValueText(attribute));
                        IeAttributeRecord.FormatIE(attribute, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var vConfigurationResponse = message as global::NORRIRA.Decoder.Messages.Cdma.EvdoMultimodeCapabilityDiscoveryConfigurationResponse;
            if (vConfigurationResponse != null)
            {
                FormatMessage(vConfigurationResponse, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
