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
	[MessageAttribute(MessageIdentity.NokiaCnSmsState)]
	[DisplayName("CN SMS State")]
	public static class NokiaCnSmsState
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnSmsState message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethod!=null)
				{
					formatMessageMethod.Invoke(null, new object[] {
						message,		formatData,		context 					});
				}
				formatData.AddField("sms State", String.Format("{0} - {1}", message.smsState, SmsStateTableTable.Lookup(message.smsState)));
			}
		}

		/// <summary>
		/// Interface <see cref="ITextMessageFormat.FormatMessage"/>.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool bResult = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaCnSmsState decodedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnSmsState;
			if (decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				bResult = true;
			}
			return bResult;
		}
	}
}
