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
	[Message(IdentityRepository.MessageIdentity.PRITATRO_RLC_STATISTICS_REPORT)]
	[DisplayName("RLC Statistics Report")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class PritatroRlcStatisticsReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroRlcStatisticsReport message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());
				if(formatMethodInfo != null)
				{
					formatMethodInfo.Invoke(null, new object[] {message, formatData, context});
				}

				formatData.AddField("NumberOfRlcEntities", message.NumberOfRlcEntities);
				string seqStr = String.Empty;
				if(message.RlcEntities != null)
				{
					formatData.BeginArray("RlcEntities", string.Empty);
					foreach(NORRIRA.Decoder.Messages.Pritatro.PritatroRlcStatisticsReport.RlcEntitiesElement arrayElement in message.RlcEntities)
					{
						formatData.BeginArrayItem(seqStr);
						formatData.AddField("RbIdentity", arrayElement.RbIdentity);
						formatData.AddField("UlDataTransferMode", string.Format("{0}: {1}", arrayElement.UlDataTransferMode, PritatroDataTransferModeTable.Lookup(arrayElement.UlDataTransferMode)));
						formatData.AddField("DlDataTransferMode", string.Format("{0}: {1}", arrayElement.DlDataTransferMode, PritatroDataTransferModeTable.Lookup(arrayElement.DlDataTransferMode)));
						formatData.AddField("RbDuration", arrayElement.RbDuration);
						formatData.AddField("UlBlockTransmitted", arrayElement.UlBlockTransmitted);
						formatData.AddField("UlRepeatedBlocks", arrayElement.UlRepeatedBlocks);
						formatData.AddField("UlNoOfBytesTransmitted", arrayElement.UlNoOfBytesTransmitted);
						formatData.AddField("DlNoOfBlocksReceived", arrayElement.DlNoOfBlocksReceived);
						formatData.AddField("DlErroneousBlocksReceived", arrayElement.DlErroneousBlocksReceived);
						formatData.AddField("DlNoOfBytesReceived", arrayElement.DlNoOfBytesReceived);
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
			if(message is NORRIRA.Decoder.Messages.Pritatro.PritatroRlcStatisticsReport)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Pritatro.PritatroRlcStatisticsReport)message, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
