using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaWcdmaRlcSrbMessage)]
	[DisplayName("Wcdma Rlc Srb Control Message")]
	public static class NokiaWcdmaRlcSrbMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcSrbMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethod!=null)
				{
					formatMessageMethod.Invoke(null, new object[] {
						message,		formatData,		context 					});
				}
				formatData.AddField("Mode", String.Format("{0} - {1}", message.mode, ModeTableTable.Lookup(message.mode)));
				formatData.AddField("Direction", String.Format("{0} - {1}", message.NokiaDirection, DirectionTableTable.Lookup(message.NokiaDirection)));
				formatData.AddField("Radio Bearer Id", message.radioBearerId);
				formatData.AddField("LI Type", message.LI_Type);
				formatData.AddField("RLC Message Length", message.RlcMessageLength);
				formatData.BeginIE(IeRLC_Message.GetName(message.RLC_Message), IeRLC_Message.GetValueText(message.RLC_Message));
				IeRLC_Message.FormatIE(message.RLC_Message, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Interface <see cref="ITextMessageFormat.FormatMessage"/>.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool bResult = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcSrbMessage decodedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcSrbMessage;
			if (decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				bResult = true;
			}
			return bResult;
		}
	}
}
