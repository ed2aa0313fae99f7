/*
 * Formats a NetGsmSpeechCodecCapabilitySetReq message as text through FormatData. The public
 * FormatMessage type-checks the message and forwards a match to the private overload. That
 * overload decodes the message and runs any format method returned by TextUtility. It then writes
 * seven plain fields in a fixed order, with no IE or array.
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
	[MessageAttribute(MessageIdentity.NetGsmSpeechCodecCapabilitySetReq), DisplayName("NET_GSM_SPEECH_CODEC_CAPABILITY_SET_REQ"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NetGsmSpeechCodecCapabilitySetReq
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmSpeechCodecCapabilitySetReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// If decoding fails, the method returns and none of the fields is written.
			if (!message.TryDecodeMessage())
			{
				return;
			}
			// A returned method is invoked statically with the same arguments, so its output comes
			// before Mod.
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
			// The fields are written in this order: Mod, FR1, FR2, HR1, AFR, AHR and Reserved.
			// Reordering these lines changes the order of the text output.
			formatData.AddField("", message.Mod);
			formatData.AddField("", message.FR1);
			formatData.AddField("", message.FR2);
			formatData.AddField("", message.HR1);
			formatData.AddField("", message.AFR);
			formatData.AddField("", message.AHR);
			// Reserved is written like every other field rather than being skipped.
			formatData.AddField("", message.Reserved);
		}

		/// <summary>
		/// Returns true only for a NetGsmSpeechCodecCapabilitySetReq; a null or other message
		/// returns false.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.NetGsmSpeechCodecCapabilitySetReq netGsmSpeechCodecCapabilitySetReq = message as NORRIRA.Decoder.Messages.Tup.NetGsmSpeechCodecCapabilitySetReq;
			if (netGsmSpeechCodecCapabilitySetReq != null)
			{
				NORRIRA.Decoder.Text.Tup.NetGsmSpeechCodecCapabilitySetReq.FormatMessage(netGsmSpeechCodecCapabilitySetReq, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
