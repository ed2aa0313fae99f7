/*
 * Formats a NetGsmSmsSendRpt message as text through FormatData. The public FormatMessage
 * type-checks the message and forwards a match to the private overload. That overload decodes the
 * message and runs any format method returned by TextUtility. It then writes four plain fields
 * with no IE around them.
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
	[MessageAttribute(MessageIdentity.NetGsmSmsSendRpt), DisplayName("NET_GSM_SMS_SEND_RPT"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NetGsmSmsSendRpt
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmSmsSendRpt message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// If decoding fails, the method returns and none of the four fields is written.
			if (!message.TryDecodeMessage())
			{
				return;
			}
			// A returned method is invoked statically with the same arguments, so its output comes
			// before Timestamp.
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
			// Timestamp, Reslut, Cause and MSSpecificSMSError are written in this fixed order, one
			// field each.
			formatData.AddField("", message.Timestamp);
			formatData.AddField("", message.Reslut);
			formatData.AddField("", message.Cause);
			formatData.AddField("", message.MSSpecificSMSError);
		}

		/// <summary>
		/// Returns true only for a NetGsmSmsSendRpt; a null or other message returns false and
		/// nothing is written.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.NetGsmSmsSendRpt netGsmSmsSendRpt = message as NORRIRA.Decoder.Messages.Tup.NetGsmSmsSendRpt;
			if (netGsmSmsSendRpt != null)
			{
				NORRIRA.Decoder.Text.Tup.NetGsmSmsSendRpt.FormatMessage(netGsmSmsSendRpt, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
