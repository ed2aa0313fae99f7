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
	[NORRIRA.Decoder.Framework.Text.Message(0xA401)]
	[DisplayName("Location Area Update/IMSI Attach Type")]
	public static class TvpLocationAreaUpdateReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLocationAreaUpdateReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo privateMethod = TextUtility.GetFormatMessageMethod("FormatMessagePrivate", Assembly.GetExecutingAssembly());
				if (privateMethod != null)
				{
					privateMethod.Invoke(null, new object[] { message, formatData, context });
				}
formatData.BeginIE(IeMMLacUpdateState.GetName(message.mmLacState), IeMMLacUpdateState.GetValueText(message.mmLacState));
				IeMMLacUpdateState.FormatIE( message.mmLacState, formatData, context );
formatData.EndIE();
			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLocationAreaUpdateReport formattableMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLocationAreaUpdateReport;
			if (formattableMessage != null)
			{
				FormatMessage(formattableMessage, formatData, context);
				handled = true;

			}
			return handled;
		}
	}
}
