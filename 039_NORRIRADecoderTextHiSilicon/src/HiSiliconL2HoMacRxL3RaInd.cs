using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("L2 HO MAC RX L3 Random Access Ind")]
	[Message(64180u)]
	public static class HiSiliconL2HoMacRxL3RaInd
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2HoMacRxL3RaInd message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2HoMacRxL3RaInd hiSiliconL2HoMacRxL3RaInd = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2HoMacRxL3RaInd;
			if (hiSiliconL2HoMacRxL3RaInd != null)
			{
				HiSiliconL2HoMacRxL3RaInd.FormatMessage(hiSiliconL2HoMacRxL3RaInd, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
