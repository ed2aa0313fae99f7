using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
	[Message(MessageIdentity.wcdmaRlcThroughputSampleV3)]
	[DisplayName("WCDMA RLC Throughput V3")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaWcdmaRlcThroughputV3
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcThroughputV3 message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage()) return;
			MethodInfo method15 = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmScanResult).Namespace, Assembly.GetExecutingAssembly());
			if (method15 != null)
				method15.Invoke(null, new Object[] { message, formatData, context });
			// Format field RLC_Message
			formatData.BeginIE(IeRLC_Message.GetName(message.RLC_Message), IeRLC_Message.GetValueText(message.RLC_Message));
			IeRLC_Message.FormatIE(message.RLC_Message, formatData, context);
			formatData.EndIE();
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean isKnownMessage = false;
			var nokiaMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcThroughputV3;
			if (nokiaMessage != null)
			{
				FormatMessage(nokiaMessage, formatData, context);
				isKnownMessage = true;
			}
			return isKnownMessage;
		}
	}
}
