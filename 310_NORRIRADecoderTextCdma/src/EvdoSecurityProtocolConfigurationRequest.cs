using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma {
    /// <summary>
    /// Formats a Configuration Request Message.
    /// </summary>
    [MessageAttribute(MessageIdentity.EvdoSecurityProtocolConfigurationRequest)]
    [DisplayName("Configuration Request Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoSecurityProtocolConfigurationRequest {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSecurityProtocolConfigurationRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(DecoderDefinitions.DecoderSourceId, System.Reflection.Assembly.GetExecutingAssembly());
                
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Transaction ID", message.TransactionID);
                if (message.OptionalINCL_AttributeRecord != null) {
                    formatData.BeginIE(NORRIRA.Decoder.Text.Cdma.IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord),IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
                    IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool returnValue = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoSecurityProtocolConfigurationRequest matchingMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoSecurityProtocolConfigurationRequest;
            if (matchingMessage != null) {
                FormatMessage(matchingMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}
