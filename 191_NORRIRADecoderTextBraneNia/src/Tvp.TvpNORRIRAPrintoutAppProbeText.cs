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
	[NORRIRA.Decoder.Framework.Text.Message(0xDB02)]
	[DisplayName("PrintOut APP ASCII")]
	public static class TvpNORRIRAPrintoutAppProbe
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAPrintoutAppProbe message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo privateMethod = TextUtility.GetFormatMessageMethod("FormatMessagePrivate", Assembly.GetExecutingAssembly());
				if (privateMethod != null)
				{
					privateMethod.Invoke(null, new object[] { message, formatData, context });
				}
formatData.AddField("Process ID",message.ProcessId);
formatData.BeginIE(IeAsciiString_8bit.GetName(message.Message), IeAsciiString_8bit.GetValueText(message.Message));
				IeAsciiString_8bit.FormatIE( message.Message, formatData, context );
formatData.EndIE();
if (message.OptionalforcedError != null) {
formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
				IeForcedError.FormatIE( message.OptionalforcedError, formatData, context );
formatData.EndIE();
} 
			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAPrintoutAppProbe formattableMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAPrintoutAppProbe;
			if (formattableMessage != null)
			{
				FormatMessage(formattableMessage, formatData, context);
				handled = true;

			}
			return handled;
		}
	}
}
