using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pritatro
{
	[Message(IdentityRepository.MessageIdentity.PRITATRO_UPLINK_TRANSPORT_CHANNEL_REPORT)]
	[DisplayName("Uplink Transport Channel Report")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class PritatroUplinkTransportChannelReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkTransportChannelReport message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());
				if(formatMethodInfo != null)
				{
					formatMethodInfo.Invoke(null, new object[] {message, formatData, context});
				}

				formatData.AddField("Cfn", message.Cfn);
				formatData.AddField("TFCI", message.TFCI);
				formatData.AddField("TransportChannelType", string.Format("{0}: {1}", message.TransportChannelType, PritatroTransportChannelTypeTable.Lookup(message.TransportChannelType)));
				formatData.AddField("NofTransportChannels", message.NofTransportChannels);
				string seqStr = String.Empty;
				if(message.UlTransportChannels != null)
				{
					formatData.BeginArray("UlTransportChannels", string.Empty);
					foreach(NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkTransportChannelReport.UlTransportChannelsElement arrayElement in message.UlTransportChannels)
					{
						formatData.BeginArrayItem(seqStr);
						formatData.AddField("TransportChannelId", arrayElement.TransportChannelId);
						formatData.AddField("NumberOfSentBlocks", arrayElement.NumberOfSentBlocks);
						formatData.AddField("TransportBlockSize", arrayElement.TransportBlockSize);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if(message is NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkTransportChannelReport)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkTransportChannelReport)message, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
