using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("Attribute Update Request")]
	[MessageAttribute(MessageIdentity.EvdoStream1AttributeUpdateRequest)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoStream1AttributeUpdateRequest
	{
		private static void FormatMessage(Messages.Cdma.EvdoStream1AttributeUpdateRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("TransactionID", message.TransactionID);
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
			bool result = false;
			Messages.Cdma.EvdoStream1AttributeUpdateRequest evdoStream1AttributeUpdateRequest = message as Messages.Cdma.EvdoStream1AttributeUpdateRequest;
			if (evdoStream1AttributeUpdateRequest != null)
			{
				EvdoStream1AttributeUpdateRequest.FormatMessage(evdoStream1AttributeUpdateRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
