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
	[DisplayName("GPRS PDP Context NAS QOS Info")]
	[Message(64600u)]
	public static class HiSiliconGPRSPDPContextNASQOSInd
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSPDPContextNASQOSInd message, FormatData formatData, TextDecoderContext context)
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
				string value = string.Empty;
				value = string.Format("{0} ()", NORRIRA.Decoder.Text.HiSilicon.Tables.PDPDelayClassTable.Lookup(message.PDPDelayClass));
				formatData.AddField("PDP Delay Class", value, new object[0]);
				value = string.Empty;
				value = string.Format("{0} ()", NORRIRA.Decoder.Text.HiSilicon.Tables.PDPReliabilityClassTable.Lookup(message.PDPReliabilityClass));
				formatData.AddField("PDP Reliability Class", value, new object[0]);
				value = string.Empty;
				value = string.Format("{0} ()", NORRIRA.Decoder.Text.HiSilicon.Tables.PDPPrecedenceClassTable.Lookup(message.PDPPrecedenceClass));
				formatData.AddField("PDP Precedence Class", value, new object[0]);
				value = string.Empty;
				value = string.Format("{0} ()", NORRIRA.Decoder.Text.HiSilicon.Tables.PDPPeakThroughputTable.Lookup(message.PDPPeakThroughput));
				formatData.AddField("PDP Peak Throughput", value, new object[0]);
				value = string.Empty;
				value = string.Format("{0} ()", NORRIRA.Decoder.Text.HiSilicon.Tables.PDPMeanThroughputTable.Lookup(message.PDPMeanThroughput));
				formatData.AddField("PDP Mean Throughput", value, new object[0]);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSPDPContextNASQOSInd hiSiliconGPRSPDPContextNASQOSInd = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSPDPContextNASQOSInd;
			if (hiSiliconGPRSPDPContextNASQOSInd != null)
			{
				HiSiliconGPRSPDPContextNASQOSInd.FormatMessage(hiSiliconGPRSPDPContextNASQOSInd, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
