using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.ViaCpFcpPerfStatSpyRsp)]
	[DisplayName("CP Forward Channel Processor PERF STAT Spy Response")]
	public static class ViaCpFcpPerfStatSpyRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpFcpPerfStatSpyRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("ViaCpProtocolRevInUseRsp", Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[]{message,formatData,context});
				}
				formatData.AddField("SystemTime", message.SystemTime);
				formatData.AddField("TotalFwdPhySlot", message.TotalFwdPhySlot);
				formatData.AddField("AtThroughputKbps", String.Format("{0:F0}", message.AtThroughputKbps));
				formatData.AddField("AnThroughputKbps", String.Format("{0:F0}", message.AnThroughputKbps));
				formatData.AddField("TotalKBits", String.Format("{0:F0}", message.TotalKBits));
				formatData.AddField("BadPackets", message.BadPackets);
				formatData.AddField("TotalTxPacket", message.TotalTxPacket);
				formatData.AddField("TotalCCPacket", message.TotalCCPacket);
				formatData.AddField("FwdPerPercentage", String.Format("{0:F0}", message.FwdPerPercentage));
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, 
			TextDecoderContext context)
		{
			bool isFormated = false;

			Messages.VIA.ViaCpFcpPerfStatSpyRsp theMessage = message as Messages.VIA.ViaCpFcpPerfStatSpyRsp;

			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);

				isFormated = true;
			}

			return isFormated;
		}
	}
}
