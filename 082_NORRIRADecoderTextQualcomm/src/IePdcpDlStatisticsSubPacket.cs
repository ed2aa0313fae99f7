using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL",@"2.0 (C#.NET)")]
    public static class IePdcpDlStatisticsSubPacket
    {
        public static void FormatIE(this Messages.Qualcomm.IePdcpDlStatisticsSubPacket ie, FormatData formatData, TextDecoderContext context)
        {
					if (ie.OptionalUnhandledVersion != null) {formatData.BeginIE(ie.GetName(), SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnhandledVersion));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnhandledVersion, formatData, context);
                formatData.EndIE();
}            formatData.AddField(@"NumberOfRadioBearers", ie.NumberOfRadioBearers);
            formatData.AddField(@"TotalNumberOfPdcpDlErrorsReported", ie.TotalNumberOfPdcpDlErrorsReported);
            if (ie.OptionalVersion2 != null) {
            formatData.AddField(@"PDCP_OFFLOAD_Q_FULL_CNT", ie.OptionalVersion2.PDCP_OFFLOAD_Q_FULL_CNT);
            formatData.AddField(@"NUM_PKT_DROP_Q_FULL", ie.OptionalVersion2.NUM_PKT_DROP_Q_FULL);
}
            string sequenceName = string.Empty;
            if(ie.RadioBearers != null)
            {
                formatData.BeginArray(@"Radio Bearers", string.Empty);
                foreach (Messages.Qualcomm.IePdcpDlStatisticsSubPacket.RadioBearersElement _element in ie.RadioBearers)
                {
                    formatData.BeginArrayItem(sequenceName);
                    formatData.AddField(@"RadioBearerConfigurationIndex", _element.RadioBearerConfigurationIndex);
                    string modeValue = string.Empty;
                    modeValue = string.Format(@"0x{0:X}",_element.Mode);
                    formatData.AddField(@"Mode", modeValue);
                    formatData.AddField(@"PdcpHeaderLengthInBytes", _element.PdcpHeaderLengthInBytes);
                    formatData.AddField(@"TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation", _element.TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation);
                    formatData.AddField(@"NumberOfTimerFlowControlIsTrigger", _element.NumberOfTimerFlowControlIsTrigger);
                    formatData.AddField(@"TotalNumberOfPdcpDataPdusReceived", _element.TotalNumberOfPdcpDataPdusReceived);
                    formatData.AddField(@"TotalNumberOfPdcpDataPduDataBytesReceived", _element.TotalNumberOfPdcpDataPduDataBytesReceived);
                    formatData.AddField(@"TotalNumberOfPdcpControlPdusReceived", _element.TotalNumberOfPdcpControlPdusReceived);
                    formatData.AddField(@"TotalNumberOfPdcpControlPduDataBytesReceived", _element.TotalNumberOfPdcpControlPduDataBytesReceived);
                    formatData.AddField(@"TotalNumberOfPdcpControlPdusGenerated", _element.TotalNumberOfPdcpControlPdusGenerated);
                    formatData.AddField(@"TotalNumberOfPdcpControlPdusBytesGenerated", _element.TotalNumberOfPdcpControlPdusBytesGenerated);
                    formatData.AddField(@"TotalNumberOfPdcpStatusReportControlPduReceived", _element.TotalNumberOfPdcpStatusReportControlPduReceived);
                    formatData.AddField(@"TotalNumberOfPdcpRohcControlPdusReceived", _element.TotalNumberOfPdcpRohcControlPdusReceived);
                    formatData.AddField(@"TotalNumberOfPdcpPdusRohcDecompressionFailed", _element.TotalNumberOfPdcpPdusRohcDecompressionFailed);
                    formatData.AddField(@"TotalNumberOfPdcpPdusIntegrityVerificationFailed", _element.TotalNumberOfPdcpPdusIntegrityVerificationFailed);
                    formatData.AddField(@"TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer", _element.TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer);
                    formatData.AddField(@"TotalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen", _element.TotalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen);
                    formatData.AddField(@"TotalNumberOfPdcpDuplicatedPdus", _element.TotalNumberOfPdcpDuplicatedPdus);
                    formatData.AddField(@"TotalNumberOfPdcpDuplicatedPdusBytes", _element.TotalNumberOfPdcpDuplicatedPdusBytes);
                    formatData.AddField(@"TotalNumberOfPdcpOutOfWindowPdus", _element.TotalNumberOfPdcpOutOfWindowPdus);
                    formatData.AddField(@"TotalNumberOfPdcpOutOfWindowPdusBytes", _element.TotalNumberOfPdcpOutOfWindowPdusBytes);
                    formatData.AddField(@"TotalNumberOfPdcpInvalidPdus", _element.TotalNumberOfPdcpInvalidPdus);
                    formatData.AddField(@"TotalNumberOfPdcpInvalidPdusBytes", _element.TotalNumberOfPdcpInvalidPdusBytes);
                    formatData.AddField(@"NumberOfTimerFlowControlIsTriggerSinceLastReestablishment", _element.NumberOfTimerFlowControlIsTriggerSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpDataPdusReceivedSinceLastReestablishment", _element.TotalNumberOfPdcpDataPdusReceivedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment", _element.TotalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpControlPdusReceivedSinceLastReestablishment", _element.TotalNumberOfPdcpControlPdusReceivedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment", _element.TotalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment", _element.TotalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment", _element.TotalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment", _element.TotalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment", _element.TotalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment", _element.TotalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment", _element.TotalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment", _element.TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpMissingSdusFromRlcForLastReestablishment", _element.TotalNumberOfPdcpMissingSdusFromRlcForLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpDuplicatedPdusSinceLastReestablishment", _element.TotalNumberOfPdcpDuplicatedPdusSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment", _element.TotalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment", _element.TotalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment", _element.TotalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpInvalidPdusSinceLastReestablishment", _element.TotalNumberOfPdcpInvalidPdusSinceLastReestablishment);
                    formatData.AddField(@"TotalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment", _element.TotalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this Messages.Qualcomm.IePdcpDlStatisticsSubPacket ie)
        {
            return string.Empty;
        }
        public static string GetName(this Messages.Qualcomm.IePdcpDlStatisticsSubPacket ie)
        {
            return @"IePdcpDlStatisticsSubPacket";
        }
    }        	
}
