using System;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message(0x2123)]
	[DisplayName("Tvp Command Ack (Error)")]
	public static class TvpCommandAckError
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCommandAckError message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo privateMethod = TextUtility.GetFormatMessageMethod("FormatMessagePrivate", Assembly.GetExecutingAssembly());
				if (privateMethod != null)
				{
					privateMethod.Invoke(null, new object[] { message, formatData, context });
				}
formatData.BeginIE(IeTvpCommandAckType.GetName(message.ackType), IeTvpCommandAckType.GetValueText(message.ackType));
				IeTvpCommandAckType.FormatIE( message.ackType, formatData, context );
formatData.EndIE();
			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpCommandAckError formattableMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpCommandAckError;
			if (formattableMessage != null)
			{
				FormatMessage(formattableMessage, formatData, context);
				handled = true;

			}
			return handled;
		}
	}
}
