using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.Reflection;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Log Configuration Version 2 Ack")]
	[Message(65434u)]
	public static class HiSiliconSysUeLogCfgVersion2Ack
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSysUeLogCfgVersion2Ack message, FormatData formatData, TextDecoderContext context)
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
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSysUeLogCfgVersion2Ack hiSiliconSysUeLogCfgVersion2Ack = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSysUeLogCfgVersion2Ack;
			if (hiSiliconSysUeLogCfgVersion2Ack != null)
			{
				HiSiliconSysUeLogCfgVersion2Ack.FormatMessage(hiSiliconSysUeLogCfgVersion2Ack, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
