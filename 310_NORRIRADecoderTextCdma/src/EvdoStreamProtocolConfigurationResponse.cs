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
    /// Formats a Configuration Response Message.
    /// </summary>
    [MessageAttribute(MessageIdentity.EvdoStreamProtocolConfigurationResponse)]
    [DisplayName("Configuration Response Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoStreamProtocolConfigurationResponse {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStreamProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(DecoderDefinitions.DecoderSourceId, System.Reflection.Assembly.GetExecutingAssembly());
                
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Transaction ID", message.TransactionID);
                if (message.AttributeOverrideArray != null) {
                    formatData.BeginArray(NORRIRA.Decoder.Text.Cdma.IeStreamConfigurationAttribute.GetName(null), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeStreamConfigurationAttribute messageElement in message.AttributeOverrideArray) {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Cdma.IeStreamConfigurationAttribute.GetName(messageElement),IeStreamConfigurationAttribute.GetValueText(messageElement));
                        IeStreamConfigurationAttribute.FormatIE(messageElement, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool returnValue = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStreamProtocolConfigurationResponse matchingMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoStreamProtocolConfigurationResponse;
            if (matchingMessage != null) {
                FormatMessage(matchingMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}
