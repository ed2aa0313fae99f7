using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.EvdoAddressManagementProtocolAttributeUpdateRequest)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Attribute Update Request Message")]
    public static class EvdoAddressManagementProtocolAttributeUpdateRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolAttributeUpdateRequest message, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemName;
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = Framework.Text.TextUtility.GetFormatMessageMethod("Custom", System.Reflection.Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[]{ message, formatData, context});
				}

				formatData.AddField("TransactionID", message.TransactionID);
				arrayItemName = string.Empty;
				if (message.AttributeOverrideArray != null)
				{
					formatData.BeginArray("AttributeOverrideArray", string.Empty);
					foreach (var record in message.AttributeOverrideArray)
					{
						formatData.BeginArrayItem(arrayItemName);
						formatData.BeginIE(IeAttributeUpdateRequest.GetName(record), IeAttributeUpdateRequest.GetValueText(record));
						IeAttributeUpdateRequest.FormatIE(record, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
        }
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages
.Cdma.EvdoAddressManagementProtocolAttributeUpdateRequest msg = message as NORRIRA.Decoder.Messages
.Cdma.EvdoAddressManagementProtocolAttributeUpdateRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                decoded = true;
            }

            return decoded;
        }
    }
}
