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
	[MessageAttribute(MessageIdentity.NokiaCnSmsTimer)]
	[DisplayName("CN SMS Timer")]
	public static class NokiaCnSmsTimer
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnSmsTimer message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethod!=null)
				{
					formatMessageMethod.Invoke(null, new object[] {
						message,		formatData,		context 					});
				}
				formatData.AddField("sms Timer", String.Format("{0} - {1}", message.smsTimer, SmsTimerTableTable.Lookup(message.smsTimer)));
			}
		}

		/// <summary>
		/// Interface <see cref="ITextMessageFormat.FormatMessage"/>.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool bResult = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaCnSmsTimer decodedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnSmsTimer;
			if (decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				bResult = true;
			}
			return bResult;
		}
	}
}
