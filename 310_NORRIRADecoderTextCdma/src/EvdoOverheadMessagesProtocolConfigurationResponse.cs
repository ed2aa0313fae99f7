using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>Configuration Response Message</summary>
    /// <remarks>DO Overhead Messages Protocol, Overhead Rev2</remarks>
    /// <remarks>DO Session Configuration Protocol, Overhead Rev2</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Response Message")]
    [Message(MessageIdentity.OverheadProtocolOverheadMessagesProtocolConfigurationResponse)]
    public static class EvdoOverheadMessagesProtocolConfigurationResponse
    {
        /// <summary>Message text formatting method for  Configuration Response Message</summary>
        /// <param name="message">Configuration Response Message</param>
        /// <param name="formatData">Text formatting data container</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoOverheadMessagesProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Enhanced Messages", Assembly.GetExecutingAssembly());
            if(formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] {
                    message,
                    formatData,
                    context
                });
            }
            formatData.AddField("Transaction ID", message.TransactionID);
            if (message.OptionalINCL_AttributeRecord_ConfigurationResponse != null)
            {
                formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord));
                IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>Text formatter for  Configuration Response Message</summary>
        /// <param name="message">Configuration Response Message</param>
        /// <param name="formatData">Text formatting data container</param>
        /// <param name="context">Text decoder context</param>
        /// <returns>True if this decoder could format the specified message; otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.EvdoOverheadMessagesProtocolConfigurationResponse evdoOverheadMessagesProtocolConfigurationResponse)
            {
                FormatMessage(evdoOverheadMessagesProtocolConfigurationResponse,
                    formatData,
                    context);
                result = true;
            }
            return result;
        }
    }
}
