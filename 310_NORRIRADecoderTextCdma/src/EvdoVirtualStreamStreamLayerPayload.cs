/*
 * Formats a Stream Layer Payload message (identity 27805): shared fields from a reflected
 * formatter, then the Reserved field. The public overload filters by type and hands matches to the
 * private overload, which decodes the message and writes the fields.
 */
namespace NORRIRA.Decoder.Text.Cdma
{
using System.IO;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

[System.ComponentModel.DisplayName("Stream Layer Payload Message"), MessageAttribute((MessageIdentity)27805), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoVirtualStreamStreamLayerPayload
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoVirtualStreamStreamLayerPayload message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// This lookup uses a different key from the connection, route-update, session and
			// stream formatters, so a different shared formatter supplies the leading fields; a
			// null result skips that step.
			MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 2929)", Assembly.GetExecutingAssembly());
			if (methodInfo != null)
			{
                methodInfo.Invoke(null, new object[] { message, formatData, context});
			}
            // Reserved is written after the shared fields, and only when decoding succeeded.
            formatData.AddField("gnga8s.qfuvok(\"\", 18224)", message.Reserved);
		}
	}

	/// <summary>
	/// Returns true on a type match regardless of the decode outcome, and false otherwise.
	/// </summary>
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		bool result = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoVirtualStreamStreamLayerPayload evdoVirtualStreamStreamLayerPayload = message as NORRIRA.Decoder.Messages.Cdma.EvdoVirtualStreamStreamLayerPayload;
		if (evdoVirtualStreamStreamLayerPayload != null)
		{
			EvdoVirtualStreamStreamLayerPayload.FormatMessage(evdoVirtualStreamStreamLayerPayload, formatData, context);
			result = true;
		}
		return result;
	}
}
}
