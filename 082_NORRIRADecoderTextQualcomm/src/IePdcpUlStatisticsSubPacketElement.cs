using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
namespace NORRIRA.Decoder.Text.Qualcomm {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePdcpUlStatisticsSubPacketElement {
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlStatisticsSubPacketElement ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("RadioBearerConfigurationIndex", ie.RadioBearerConfigurationIndex);
			formatData.AddField("Mode", String.Format("{0}", ie.Mode));
			formatData.AddField("PdcpHeaderLengthInBytes", ie.PdcpHeaderLengthInBytes);
			formatData.AddField("TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation", ie.TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation);
			int? optionalList = ie.OptionalTotalNumberOfPacketsInPdcpUplinkBuffer.HasValue ? ie.OptionalTotalNumberOfPacketsInPdcpUplinkBuffer : (int?)null;
			if (optionalList != null) {
				formatData.AddField("OptionalTotalNumberOfPacketsInPdcpUplinkBuffer", ie.OptionalTotalNumberOfPacketsInPdcpUplinkBuffer);
				formatData.AddField("OptionalTotalNumberOfBytesInPdcpUplinkBuffer", ie.OptionalTotalNumberOfBytesInPdcpUplinkBuffer);
			}
			formatData.AddField("NumberOfTimerFlowControlIsTrigger", ie.NumberOfTimerFlowControlIsTrigger);
			formatData.AddField("TotalNumberOfPdcpDataPdusTransmitted", ie.TotalNumberOfPdcpDataPdusTransmitted);
			formatData.AddField("TotalNumberOfPdcpDataPduDataBytesTransmitted", ie.TotalNumberOfPdcpDataPduDataBytesTransmitted);
			formatData.AddField("TotalNumberOfPdcpControlPdusTransmitted", ie.TotalNumberOfPdcpControlPdusTransmitted);
			formatData.AddField("TotalNumberOfPdcpControlPduDataBytesTransmitted", ie.TotalNumberOfPdcpControlPduDataBytesTransmitted);
			formatData.AddField("TotalNumberOfPdcpStatusReportControlPduTransmitted", ie.TotalNumberOfPdcpStatusReportControlPduTransmitted);
			formatData.AddField("TotalNumberOfPdcpRohcControlPdusTransmitted", ie.TotalNumberOfPdcpRohcControlPdusTransmitted);
			if (ie.OptionalTotalNumberOfPdcpRohcCompressionFailVersion1.HasValue) {
				formatData.AddField("TotalNumberOfPdcpRohcCompressionFailVersion1", ie.OptionalTotalNumberOfPdcpRohcCompressionFailVersion1);
			}
			if (ie.OptionalTotalNumberOfPdcpRohcCompressionFailVersion2.HasValue) {
				formatData.AddField("TotalNumberOfPdcpRohcCompressionFailVersion2", ie.OptionalTotalNumberOfPdcpRohcCompressionFailVersion2);
			}
			formatData.AddField("TotalNumberOfPdcpSdusDiscardedTimerDiscard", ie.TotalNumberOfPdcpSdusDiscardedTimerDiscard);
			formatData.AddField("TotalNumberOfPdcpSdusDiscardedBytesTimerDiscard", ie.TotalNumberOfPdcpSdusDiscardedBytesTimerDiscard);
			formatData.AddField("TotalNumberOfPdcpPdusRetransmitted", ie.TotalNumberOfPdcpPdusRetransmitted);
			formatData.AddField("TotalNumberOfPdcpPdusBytesRetransmitted", ie.TotalNumberOfPdcpPdusBytesRetransmitted);
			if (ie.OptionalTotalNumberOfPiggybackRohcFeedbackReceived.HasValue) {
				formatData.AddField("OptionalTotalNumberOfPiggybackRohcFeedbackReceived", ie.OptionalTotalNumberOfPiggybackRohcFeedbackReceived);
				formatData.AddField("OptionalTotalNumberOfRohcPdusDropDuringHandover", ie.OptionalTotalNumberOfRohcPdusDropDuringHandover);
				formatData.AddField("OptionalTotalNumberOfRohcBytesDropDuringHandover", ie.OptionalTotalNumberOfRohcBytesDropDuringHandover);
			}
			formatData.AddField("NumberOfTimerFlowControlIsTriggerSinceLastReestablishment", ie.NumberOfTimerFlowControlIsTriggerSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpDataPdusTransmittedSinceLastReestablishment", ie.TotalNumberOfPdcpDataPdusTransmittedSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpDataPduDataBytesTransmittedSinceLastReestablishment", ie.TotalNumberOfPdcpDataPduDataBytesTransmittedSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpControlPdusTransmittedSinceLastReestablishment", ie.TotalNumberOfPdcpControlPdusTransmittedSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpControlPduDataBytesTransmittedSinceLastReestablishment", ie.TotalNumberOfPdcpControlPduDataBytesTransmittedSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpStatusReportControlPduTransmittedSinceLastReestablishment", ie.TotalNumberOfPdcpStatusReportControlPduTransmittedSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment", ie.TotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpRohcControlPdusTransmittedSinceLastReestablishment", ie.TotalNumberOfPdcpRohcControlPdusTransmittedSinceLastReestablishment);
			if (ie.OptionalTotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment.HasValue) {
				formatData.AddField("TotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment", ie.OptionalTotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment);
			}
			formatData.AddField("TotalNumberOfPdcpSdusDiscardedTimerDiscardSinceLastReestablishment", ie.TotalNumberOfPdcpSdusDiscardedTimerDiscardSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpSdusDiscardedBytesTimerDiscardSinceLastReestablishment", ie.TotalNumberOfPdcpSdusDiscardedBytesTimerDiscardSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpPdusRetransmittedSinceLastReestablishment", ie.TotalNumberOfPdcpPdusRetransmittedSinceLastReestablishment);
			formatData.AddField("TotalNumberOfPdcpPdusBytesRetransmittedSinceLastReestablishment", ie.TotalNumberOfPdcpPdusBytesRetransmittedSinceLastReestablishment);
			if (ie.OptionalTotalNumberOfPiggybackRohcFeedbackReceivedSinceLastReestablishment.HasValue) {
				formatData.AddField("OptionalTotalNumberOfPiggybackRohcFeedbackReceivedSinceLastReestablishment", ie.OptionalTotalNumberOfPiggybackRohcFeedbackReceivedSinceLastReestablishment);
				formatData.AddField("OptionalTotalNumberOfRohcPdusDropDuringHandoverSinceLastReestablishment", ie.OptionalTotalNumberOfRohcPdusDropDuringHandoverSinceLastReestablishment);
				formatData.AddField("OptionalTotalNumberOfRohcBytesDropDuringHandoverSinceLastReestablishment", ie.OptionalTotalNumberOfRohcBytesDropDuringHandoverSinceLastReestablishment);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlStatisticsSubPacketElement ie) {
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlStatisticsSubPacketElement ie) {
			return "PdcpUlStatisticsSubPacketElement";
		}
	}
}
