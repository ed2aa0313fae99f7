/*
 * Formats a session-management Configuration Response message (identity 27716) into FormatData.
 * The output is the shared base fields from a reflected formatter, then the transaction ID, then
 * an optional attribute record rendered by IeAttributeRecord. Control enters at the public
 * FormatMessage, which passes only messages of this exact decoded type to the private overload.
 */
namespace NORRIRA.Decoder.Text.Cdma
{
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

[System.ComponentModel.DisplayName("Configuration Response Message"), MessageAttribute((MessageIdentity)27716), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoSessionManagementProtocolConfigurationResponse
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context)
	{
		// TryDecodeMessage gates all output; on failure the method returns without writing
		// anything.
		if (message.TryDecodeMessage())
		{
			MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 54440)", Assembly.GetExecutingAssembly());
			if (baseMethod != null)
			{
                baseMethod.Invoke(null, new object[] { message, formatData, context});
			}
			formatData.AddField("gnga8s.qfuvok(\"\", 13453)", message.TransactionID);
			// The optional record read here is the ConfigurationResponse group; its name and value
			// text open the IE, FormatIE writes its contents, and EndIE closes it.
			if (message.OptionalINCL_AttributeRecord_ConfigurationResponse != null)
			{
				formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord));
				IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord, formatData, context);
				formatData.EndIE();
			}
		}
	}

	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		// result becomes true on a type match even if decoding later fails.
		bool result = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolConfigurationResponse evdoSessionManagementProtocolConfigurationResponse = message as NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolConfigurationResponse;
		if (evdoSessionManagementProtocolConfigurationResponse != null)
		{
			EvdoSessionManagementProtocolConfigurationResponse.FormatMessage(evdoSessionManagementProtocolConfigurationResponse, formatData, context);
			result = true;
		}
		return result;
	}
}
}
