using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Configuration Response Message
    /// </summary>
    [DisplayName("Configuration Response Message")]
    [Message(MessageIdentity.EvdoAccessChannelMacProtocolConfigurationResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoAccessChannelMacProtocolConfigurationResponse
    {
        private static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.EvdoAccessChannelMacProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }

                formatData.AddField("TransactionID", message.TransactionID);
                if (message.OptionalINCL_AttributeRecord_ConfigurationResponse != null)
                {
                    formatData.BeginIE(IeAccessChannelMAC_ProtocolAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord), IeAccessChannelMAC_ProtocolAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord));
                    IeAccessChannelMAC_ProtocolAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoAccessChannelMacProtocolConfigurationResponse evdoAccessChannelMacProtocolConfigurationResponse = message as NORRIRA.Decoder.Messages.Cdma.EvdoAccessChannelMacProtocolConfigurationResponse;
            if (evdoAccessChannelMacProtocolConfigurationResponse != null)
            {
                evdoAccessChannelMacProtocolConfigurationResponse.FormatMessage(formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
