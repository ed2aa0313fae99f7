/*
 * Formats the route-update Configuration Request message (identity 27703): a transaction ID, then
 * at most one optional attribute record. It mirrors the connected-state request formatter but
 * renders the record with IeRouteUpdateProtocol_AttributeRecord, so the record's type has to fit
 * that helper. Entry is through the public overload, which filters by type before the private one
 * decodes and writes.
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

[System.ComponentModel.DisplayName("Configuration Request Message"), MessageAttribute((MessageIdentity)27703), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoRouteUpdateProtocolConfigurationRequest
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolConfigurationRequest message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// Runs the shared formatter found by key via reflection before this message's fields
			// are added; if the lookup returns null, that step is skipped and only the fields
			// below are written.
			MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 54440)", Assembly.GetExecutingAssembly());
			if (baseMethod != null)
			{
                baseMethod.Invoke(null, new object[] { message, formatData, context});
			}
			formatData.AddField("gnga8s.qfuvok(\"\", 13453)", message.TransactionID);
			// When the optional group is absent the record is left out entirely; otherwise GetName
			// and GetValueText head the IE block that FormatIE fills.
			if (message.OptionalINCL_AttributeRecord_ConfigurationRequest != null)
			{
				formatData.BeginIE(IeRouteUpdateProtocol_AttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord), IeRouteUpdateProtocol_AttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord));
				IeRouteUpdateProtocol_AttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord, formatData, context);
				formatData.EndIE();
			}
		}
	}

	/// <summary>
	/// Messages of any other type, and null, give false and leave formatData untouched.
	/// </summary>
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		bool result = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolConfigurationRequest evdoRouteUpdateProtocolConfigurationRequest = message as NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolConfigurationRequest;
		if (evdoRouteUpdateProtocolConfigurationRequest != null)
		{
			EvdoRouteUpdateProtocolConfigurationRequest.FormatMessage(evdoRouteUpdateProtocolConfigurationRequest, formatData, context);
			result = true;
		}
		return result;
	}
}
}
