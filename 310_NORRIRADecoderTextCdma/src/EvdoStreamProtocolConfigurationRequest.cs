using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Configuration Request Message
    /// </summary>
    [DisplayName("Configuration Request Message")]
    [Message(MessageIdentity.EvdoStreamProtocolConfigurationRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoStreamProtocolConfigurationRequest
    {
        private static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.EvdoStreamProtocolConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }

                formatData.AddField("TransactionID", message.TransactionID);
                string arrayText_AttributeOverrideArray = string.Empty;
                if (message.AttributeOverrideArray != null)
                {
                    formatData.BeginArray("AttributeOverrideArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeStreamConfigurationAttribute item_AttributeOverrideArray in message.AttributeOverrideArray)
                    {
                        formatData.BeginArrayItem(arrayText_AttributeOverrideArray);
                        formatData.BeginIE(IeStreamConfigurationAttribute.GetName(item_AttributeOverrideArray), IeStreamConfigurationAttribute.GetValueText(item_AttributeOverrideArray));
                        IeStreamConfigurationAttribute.FormatIE(item_AttributeOverrideArray, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStreamProtocolConfigurationRequest evdoStreamProtocolConfigurationRequest = message as NORRIRA.Decoder.Messages.Cdma.EvdoStreamProtocolConfigurationRequest;
            if (evdoStreamProtocolConfigurationRequest != null)
            {
                evdoStreamProtocolConfigurationRequest.FormatMessage(formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
