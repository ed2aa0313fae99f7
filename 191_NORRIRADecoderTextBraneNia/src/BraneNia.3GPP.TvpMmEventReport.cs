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

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message(0xA40C)]
	[DisplayName("MM Event Report")]
	public static class TvpMmEventReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMmEventReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo privateMethod = TextUtility.GetFormatMessageMethod("FormatMessagePrivate", Assembly.GetExecutingAssembly());
				if (privateMethod != null)
				{
					privateMethod.Invoke(null, new object[] { message, formatData, context });
				}

				if (message.OptionalmmCause != null)
				{
					formatData.BeginIE(IeTvpMmCause.GetName(message.OptionalmmCause), IeTvpMmCause.GetValueText(message.OptionalmmCause));
					IeTvpMmCause.FormatIE( message.OptionalmmCause, formatData, context );
					formatData.EndIE();
				}

				if (message.OptionalmmInternalCause != null)
				{
					formatData.BeginIE(IeTvpMmInternalCause.GetName(message.OptionalmmInternalCause), IeTvpMmInternalCause.GetValueText(message.OptionalmmInternalCause));
					IeTvpMmInternalCause.FormatIE( message.OptionalmmInternalCause, formatData, context );
					formatData.EndIE();
				}

				if (message.OptionalmmTimer != null)
				{
					formatData.BeginIE(IeTvpMmTimer.GetName(message.OptionalmmTimer), IeTvpMmTimer.GetValueText(message.OptionalmmTimer));
					IeTvpMmTimer.FormatIE( message.OptionalmmTimer, formatData, context );
					formatData.EndIE();
				}

			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpMmEventReport formattableMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpMmEventReport;
			if (formattableMessage != null)
			{
				FormatMessage(formattableMessage, formatData, context);
				handled = true;

			}
			return handled;
		}
	}
}
