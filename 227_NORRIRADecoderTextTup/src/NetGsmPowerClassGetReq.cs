/*
 * Formats a NetGsmPowerClassGetReq message through FormatData. The public FormatMessage forwards
 * only messages of this type to the private overload. After a successful decode, the private
 * overload's only output comes from a format method that TextUtility may return, because it writes
 * no fields of its own.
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
	[MessageAttribute(MessageIdentity.NetGsmPowerClassGetReq), DisplayName("NET_GSM_POWER_CLASS_GET_REQ"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NetGsmPowerClassGetReq
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassGetReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// A failed decode returns before the lookup, so nothing is written.
			if (!message.TryDecodeMessage())
			{
				return;
			}
			// If the lookup returns null, this message produces no output. If a method is
			// returned, it is invoked statically with the message, formatData and context.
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
		}

		/// <summary>
		/// Returns true for any NetGsmPowerClassGetReq, regardless of whether decoding succeeds; a
		/// null or other message returns false.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassGetReq netGsmPowerClassGetReq = message as NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassGetReq;
			if (netGsmPowerClassGetReq != null)
			{
				// The specific type of the variable makes this call bind to the private overload
				// instead of recursing.
				NORRIRA.Decoder.Text.Tup.NetGsmPowerClassGetReq.FormatMessage(netGsmPowerClassGetReq, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
