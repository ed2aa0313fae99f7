/*
 * Formats a NetGsmMsConnectionSetReq message as text through FormatData. The public FormatMessage
 * forwards only this message type to the private overload. That overload decodes the message and
 * runs any format method returned by TextUtility. It then writes ConnectionType and Length as
 * plain fields and, when present, the OptionalData IE.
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
	[MessageAttribute(MessageIdentity.NetGsmMsConnectionSetReq), DisplayName("NET_GSM_MS_CONNECTION_SET_REQ"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NetGsmMsConnectionSetReq
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmMsConnectionSetReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// If decoding fails, the method returns and nothing is written for this message.
			if (!message.TryDecodeMessage())
			{
				return;
			}
			// A returned method runs statically with the same arguments, before ConnectionType is
			// written.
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
			// ConnectionType and Length are written in this order, whether or not OptionalData is
			// present.
			formatData.AddField("", message.ConnectionType);
			formatData.AddField("", message.Length);
			// A null OptionalData writes no IE at all, so the output ends at Length. Otherwise
			// IeTupGsmMsConnectionData supplies the name and value text and formats the IE
			// contents between BeginIE and EndIE.
			if (message.OptionalData != null)
			{
				formatData.BeginIE(IeTupGsmMsConnectionData.GetName(message.OptionalData), IeTupGsmMsConnectionData.GetValueText(message.OptionalData));
				IeTupGsmMsConnectionData.FormatIE(message.OptionalData, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Returns true only when message is a NetGsmMsConnectionSetReq; a null or other message
		/// returns false.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.NetGsmMsConnectionSetReq netGsmMsConnectionSetReq = message as NORRIRA.Decoder.Messages.Tup.NetGsmMsConnectionSetReq;
			if (netGsmMsConnectionSetReq != null)
			{
				NORRIRA.Decoder.Text.Tup.NetGsmMsConnectionSetReq.FormatMessage(netGsmMsConnectionSetReq, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
