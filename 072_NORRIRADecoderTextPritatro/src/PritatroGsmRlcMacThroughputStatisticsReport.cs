using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pritatro;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pritatro
{
	[Message(IdentityRepository.MessageIdentity.PRITATRO_GSM_RLC_MAC_THROUGHPUT_STATISTICS_REPORT)]
	[DisplayName("GSM RLC/MAC Throughput Statistics Report")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class PritatroGsmRlcMacThroughputStatisticsReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmRlcMacThroughputStatisticsReport message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());
				if(formatMethodInfo != null)
				{
					formatMethodInfo.Invoke(null, new object[] {message, formatData, context});
				}

				formatData.AddField("FramesTransmitted_ul", message.FramesTransmitted_ul);
				formatData.AddField("RepeatedFramesTransmitted_ul", message.RepeatedFramesTransmitted_ul);
				formatData.AddField("FramesReceived_dl", message.FramesReceived_dl);
				formatData.AddField("RepeatedFramesReceived_dl", message.RepeatedFramesReceived_dl);
				formatData.AddField("Throughput_ul", message.Throughput_ul);
				formatData.AddField("Throughput_dl", message.Throughput_dl);
				IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if(message is NORRIRA.Decoder.Messages.Pritatro.PritatroGsmRlcMacThroughputStatisticsReport)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Pritatro.PritatroGsmRlcMacThroughputStatisticsReport)message, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
