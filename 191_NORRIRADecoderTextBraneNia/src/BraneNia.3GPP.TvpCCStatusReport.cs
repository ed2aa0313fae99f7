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
	[NORRIRA.Decoder.Framework.Text.Message(0xA400)]
	[DisplayName("CC Status Report")]
	public static class TvpCCStatusReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCCStatusReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo privateMethod = TextUtility.GetFormatMessageMethod("FormatMessagePrivate", Assembly.GetExecutingAssembly());
				if (privateMethod != null)
				{
					privateMethod.Invoke(null, new object[] { message, formatData, context });
				}

				if (message.Contents != null)
				{
					formatData.BeginArray("Contents", string.Empty);
					foreach (var element in message.Contents)
					{
						formatData.BeginArrayItem(string.Empty);
						if (element.OptionalCCSTATE != null)
						{
							formatData.AddField("CC ID", element.OptionalCCSTATE.CCId);
							formatData.BeginIE("CC State", IeCCState.GetValueText(element.OptionalCCSTATE.state));
							IeCCState.FormatIE(element.OptionalCCSTATE.state, formatData, context);
							formatData.EndIE();
						}
						if (element.OptionalCcCause != null)
						{
							formatData.BeginIE("Cc Cause", IeCCCause.GetValueText(element.OptionalCcCause));
							IeCCCause.FormatIE(element.OptionalCcCause, formatData, context);
							formatData.EndIE();
						}
						if (element.OptionalCcProperties != null)
						{
							formatData.BeginIE("Cc Properties", IeCCProperties.GetValueText(element.OptionalCcProperties));
							IeCCProperties.FormatIE(element.OptionalCcProperties, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpCCStatusReport formattableMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpCCStatusReport;
			if (formattableMessage != null)
			{
				FormatMessage(formattableMessage, formatData, context);
				handled = true;

			}
			return handled;
		}
	}
}
