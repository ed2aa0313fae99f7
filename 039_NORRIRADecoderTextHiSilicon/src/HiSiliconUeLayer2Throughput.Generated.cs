using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IdentityRepository = NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Text.HiSilicon
{
	/// <summary>
	/// Provides text output formatting services for the UE Layer 2 Throughput message.
	/// </summary>
	[DisplayName("UE Layer 2 Throughput")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)65321)]
	public static class HiSiliconUeLayer2Throughput
	{
		/// <summary>
		/// Formats the output for the UE Layer 2 Throughput message.
		/// </summary>
		private static void FormatMessage(Messages.HiSilicon.HiSiliconUeLayer2Throughput message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var customMethod = TextUtility.GetFormatMessageMethod("FormatMessage_Custom", System.Reflection.Assembly.GetExecutingAssembly());
				if (customMethod != null)
					customMethod.Invoke(null, new object[] { message, formatData, context });

				formatData.AddField("Uptime", string.Format("  {0}", message.Uptime));

				formatData.AddField("Radio Frame Number", message.RadioFrameNumber);
				formatData.AddField("Subframe Number", message.SubframeNumber);
				formatData.AddField("Report Period", message.ReportPeriod);

				formatData.AddField("Application Uplink Throughput", message.ApplicationUplinkThroughput);
				formatData.AddField("Application Downlink Throughput", message.ApplicationDownlinkThroughput);
				formatData.AddField("PDCP Uplink Throughput", message.PdcpUplinkThroughput);
				formatData.AddField("PDCP Downlink Throughput", message.PdcpDownlinkThroughput);
				formatData.AddField("RLC Uplink Throughput", message.RlcUplinkThroughput);
				formatData.AddField("RLC Downlink Throughput", message.RlcDownlinkThroughput);
				formatData.AddField("MAC Uplink Throughput", message.MacUplinkThroughput);
				formatData.AddField("MAC Downlink Throughput", message.MacDownlinkThroughput);

				if (message.OptionalDrbThroughputs != null)
				{
					string tmpArrayItemName = string.Empty;
					if (message.OptionalDrbThroughputs.DrbThroughputList != null)
					{
						formatData.BeginArray("Drb Throughput List", string.Empty);
						foreach (Messages.HiSilicon.HiSiliconUeLayer2Throughput.TagDrbThroughputs.DrbThroughputListElement tmpArrayItem in message.OptionalDrbThroughputs.DrbThroughputList)
						{
							formatData.BeginArrayItem(tmpArrayItemName);
							formatData.AddField("Drb Id", tmpArrayItem.DrbId);
							formatData.AddField("Rb Uplink Throughput", tmpArrayItem.RbUplinkThroughput);
							formatData.AddField("Rb Downlink Throughput", tmpArrayItem.RbDownlinkThroughput);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
		}

		/// <summary>
		/// Sets text output fields for a NORRIRA 3.6C UE Layer 2 Throughput message.
		/// </summary>
		/// <param name="message">The message being formatted to text.</param>
		/// <param name="formatData">The format data where the formatted text should be output.</param>
		/// <param name="context">The text decoder context.</param>
		/// <returns>'true' if the message was successfully formatted.</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			Messages.HiSilicon.HiSiliconUeLayer2Throughput _message = message as Messages.HiSilicon.HiSiliconUeLayer2Throughput;
			if (_message != null)
			{
				FormatMessage(_message, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}
	}
}
