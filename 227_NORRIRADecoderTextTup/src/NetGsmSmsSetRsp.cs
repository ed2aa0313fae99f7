/*
 * Formats a NetGsmSmsSetRsp message as text through FormatData. The public FormatMessage forwards
 * only this message type to the private overload. That overload decodes the message, invokes any
 * format method returned by TextUtility, and then writes a single result IE.
 */
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
	[MessageAttribute(MessageIdentity.NetGsmSmsSetRsp), DisplayName("NET_GSM_SMS_SET_RSP"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NetGsmSmsSetRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmSmsSetRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// A failed decode ends the method before any output.
			if (!message.TryDecodeMessage())
			{
				return;
			}
			// When a method is returned, it runs statically with the same three arguments ahead of
			// the result IE.
			MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[]
				{
					message,
					formatData,
					context
				});
			}
			// The result IE takes its name and value text from IeGenericResponseResult, which also
			// formats its contents between BeginIE and EndIE.
			formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
			IeGenericResponseResult.FormatIE(message.result, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Returns true only when message is a NetGsmSmsSetRsp; a null or other message returns
		/// false.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.NetGsmSmsSetRsp netGsmSmsSetRsp = message as NORRIRA.Decoder.Messages.Tup.NetGsmSmsSetRsp;
			if (netGsmSmsSetRsp != null)
			{
				// Because the variable has the specific message type, this call selects the
				// private overload.
				NORRIRA.Decoder.Text.Tup.NetGsmSmsSetRsp.FormatMessage(netGsmSmsSetRsp, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
