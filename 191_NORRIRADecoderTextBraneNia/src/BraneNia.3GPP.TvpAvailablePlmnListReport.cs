using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message(0xA404)]
	[DisplayName("Available PLMN List Report")]
	public static class TvpAvailablePlmnListReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpAvailablePlmnListReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo privateMethod = TextUtility.GetFormatMessageMethod("FormatMessagePrivate", Assembly.GetExecutingAssembly());
				if (privateMethod != null)
				{
					privateMethod.Invoke(null, new object[] { message, formatData, context });
				}

				if (message.AvailablePlmnList != null)
				{
					formatData.BeginArray("Available PLMN Contents", string.Empty);
					foreach (var element in message.AvailablePlmnList)
					{
						formatData.BeginArrayItem(string.Empty);
						formatData.BeginIE(IeRATType.GetName(element.ratType), IeRATType.GetValueText(element.ratType));
						IeRATType.FormatIE(element.ratType, formatData, context);
						formatData.EndIE();
						formatData.BeginIE(IePlmnIdentity.GetName(element.plmn), IePlmnIdentity.GetValueText(element.plmn));
						IePlmnIdentity.FormatIE(element.plmn, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpAvailablePlmnListReport formattableMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpAvailablePlmnListReport;
			if (formattableMessage != null)
			{
				FormatMessage(formattableMessage, formatData, context);
				handled = true;

			}
			return handled;
		}
	}
}
