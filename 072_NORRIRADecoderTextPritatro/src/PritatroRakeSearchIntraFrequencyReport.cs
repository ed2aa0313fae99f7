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
	[Message(IdentityRepository.MessageIdentity.PRITATRO_RAKE_SEARCH_INTRA_FREQUENCY_REPORT)]
	[DisplayName("Rake Search Intra-Freq Report")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class PritatroRakeSearchIntraFrequencyReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroRakeSearchIntraFrequencyReport message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());
				if(formatMethodInfo != null)
				{
					formatMethodInfo.Invoke(null, new object[] {message, formatData, context});
				}

				formatData.AddField("FrameNrIndicator", string.Format("{0}: {1}", message.FrameNrIndicator, PritatroFramNrIndicatorTable.Lookup(message.FrameNrIndicator)));
				formatData.AddField("FrameNr", message.FrameNr);
				formatData.AddField("UARFCN", message.UARFCN);
				formatData.AddField("UtraCarrierRssi", message.UtraCarrierRssi);
				formatData.AddField("NofIntraFreqCells", message.NofIntraFreqCells);
				string seqStr = String.Empty;
				if(message.IntraFreqMeasurements != null)
				{
					formatData.BeginArray("IntraFreqMeasurements", string.Empty);
					foreach(NORRIRA.Decoder.Messages.Pritatro.PritatroRakeSearchIntraFrequencyReport.IntraFreqMeasurementsElement arrayElement in message.IntraFreqMeasurements)
					{
						formatData.BeginArrayItem(seqStr);
						formatData.AddField("Scrambling Code", string.Format("{0}: RL = {1}", arrayElement.ScramblingCode, (arrayElement.ScramblingCode/16)));
						formatData.AddField("CellType", string.Format("{0}: {1}", arrayElement.CellType, PritatroCellType_Ver5Table.Lookup(arrayElement.CellType)));
						formatData.AddField("CpichEc_N0_x4", arrayElement.CpichEc_N0_x4);
						formatData.AddField("CpichRscp", arrayElement.CpichRscp);
						string tmpStr = String.Empty;
						if ((arrayElement.Pathloss >45) && (arrayElement.Pathloss<159))
						{
							tmpStr = string.Format("{0}", arrayElement.Pathloss);
						}
						else
						{
							tmpStr = "Missing";
						}
						formatData.AddField("Pathloss", tmpStr);
						formatData.AddField("SlotNr", arrayElement.SlotNr);
						formatData.AddField("SlotIndex", string.Format("{0}", (arrayElement.SlotIndex/4.0)));
						formatData.AddField("SfnCfnIndicator", string.Format("{0}: {1}", arrayElement.SfnCfnIndicator, PritatroFalseTrueTable.Lookup(arrayElement.SfnCfnIndicator)));
						formatData.AddField("SfnSfnIndicator", string.Format("{0}: {1}", arrayElement.SfnSfnIndicator, PritatroFalseTrueTable.Lookup(arrayElement.SfnSfnIndicator)));
						string intraTypeStr = string.Empty;
						if(arrayElement.SfnSfnIndicator == 0)
						{
							intraTypeStr = "Missing";
						}
						else
						{
							intraTypeStr = string.Format("{0}", arrayElement.Type);
						}
						formatData.AddField("Type", intraTypeStr);

						// If Sfn-Cfn = 0 we mark the field as missing
						string intraTmStr = string.Empty;
						if(arrayElement.SfnCfnIndicator == 0)
						{
							intraTmStr = "Missing";
						}
						else
						{
							intraTmStr = string.Format("{0}", arrayElement.OFF * 38400 + arrayElement.Tm);
						}
						formatData.AddField("IntraTime", intraTmStr);

						// If Sfn-Cfn = 0 we mark the field as missing
						string intraTmOfStr = string.Empty;
						if(arrayElement.SfnCfnIndicator == 0)
						{
							intraTmOfStr = "Missing";
						}
						else
						{
							intraTmOfStr = string.Format("{0}", arrayElement.Tm);
						}
						formatData.AddField("IntraTime_OF", intraTmOfStr);

						string intraValStr = string.Empty;
						if(arrayElement.SfnCfnIndicator == 0)
						{
							intraValStr = "Missing";
						}
						else
						{
							intraValStr = string.Format("{0}", arrayElement.Value);
						}
						formatData.AddField("IntraValue", intraValStr);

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
			if(message is NORRIRA.Decoder.Messages.Pritatro.PritatroRakeSearchIntraFrequencyReport)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Pritatro.PritatroRakeSearchIntraFrequencyReport)message, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
