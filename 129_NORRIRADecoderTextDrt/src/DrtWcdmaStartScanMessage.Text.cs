using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Drt.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.Drt
{
	[DisplayName("DRT WCDMA Start Scan Message")]
	[global::NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.DrtWcdmaStartScanMessage)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DrtWcdmaStartScanMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtWcdmaStartScanMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(null, Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("Configuration Id", message.ConfigurationId, new object[0]);
				formatData.BeginIE("Band", IeAsciiString_NullTerminated.GetValueText(message.Band));
				IeAsciiString_NullTerminated.FormatIE(message.Band, formatData, context);
				formatData.EndIE();
				formatData.AddField("Number of Channels", message.NumberOfChannels, new object[0]);
				if (message.ChannelList != null)
				{
					formatData.BeginArray("Channel List", (object)string.Empty);
					foreach (uint item in message.ChannelList)
					{
						string arrayName2 = string.Format("{0}", item);
						formatData.BeginArrayItem(arrayName2);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				string arrayName3 = string.Empty;
				arrayName3 = string.Format("{0}", OperationModeWcdmaTable.Lookup(message.Operation));
				formatData.AddField("Operation", arrayName3, new object[0]);
				formatData.AddField("Top N Value", message.TopNValue, new object[0]);
				string arrayName6 = string.Empty;
				arrayName6 = string.Format("{0}", message.EnablePeakPschEcIo);
				formatData.AddField("Enable Peak Psch Ec Io", arrayName6, new object[0]);
				string arrayName7 = string.Empty;
				arrayName7 = string.Format("{0}", message.EnablePeakSschEcIo);
				formatData.AddField("Enable Peak Ssch Ec Io", arrayName7, new object[0]);
				string arrayName8 = string.Empty;
				arrayName8 = string.Format("{0}", message.EnableAggregateCpichEcIo);
				formatData.AddField("Enable Aggregate Cpich Ec Io", arrayName8, new object[0]);
				string arrayName9 = string.Empty;
				arrayName9 = string.Format("{0}", message.EnableCpichSir);
				formatData.AddField("Enable Cpich Sir", arrayName9, new object[0]);
				string arrayName10 = string.Empty;
				arrayName10 = string.Format("{0}", message.EnablePeakCpichEcIo);
				formatData.AddField("Enable Peak Cpich Ec Io", arrayName10, new object[0]);
				string arrayName11 = string.Empty;
				arrayName11 = string.Format("{0}", message.EnableCpichDelaySpread);
				formatData.AddField("Enable Cpich Delay Spread", arrayName11, new object[0]);
				string arrayName12 = string.Empty;
				arrayName12 = string.Format("{0}", message.EnableRakeCount);
				formatData.AddField("Enable Rake Count", arrayName12, new object[0]);
				string arrayName13 = string.Empty;
				arrayName13 = string.Format("{0}", message.EnableCfo);
				formatData.AddField("Enable Cfo", arrayName13, new object[0]);
				string arrayName4 = string.Empty;
				arrayName4 = string.Format("{0}", message.EnableCollectMib);
				formatData.AddField("Collect MIB", arrayName4, new object[0]);
				string arrayName5 = string.Empty;
				arrayName5 = string.Format("{0}", message.EnableCollectMultiSib);
				formatData.AddField("Collect MultiSib", arrayName5, new object[0]);
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Drt.DrtWcdmaStartScanMessage drtWcdmaStartScanMessage = message as NORRIRA.Decoder.Messages.Drt.DrtWcdmaStartScanMessage;
			if ((object)drtWcdmaStartScanMessage != null)
			{
				FormatMessage(drtWcdmaStartScanMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
