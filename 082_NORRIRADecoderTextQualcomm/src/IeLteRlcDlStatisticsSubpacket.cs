using System;

using System.Text;
using System.Linq;

using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Decoder.Messages.Qualcomm;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcDlStatisticsSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlStatisticsSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumberOfLogicalChannels", ie.NumberOfLogicalChannels);
            formatData.AddField("NumberOfTimesTheRlcToPdcpQueueIsFull", ie.NumberOfTimesTheRlcToPdcpQueueIsFull);
            formatData.AddField("NumberOfRlcDlErrorsThatOccurredDuringTheCurrentCall", ie.NumberOfRlcDlErrorsThatOccurredDuringTheCurrentCall);
            if (ie.OptionalVerLt3 != null)
            {
                {
                    String tagStart = String.Empty;
                    if (ie.OptionalVerLt3.LogicalChannels != null)
                    {
                        formatData.BeginArray("LogicalChannels", String.Empty);
                        foreach (var LogicalChannels in ie.OptionalVerLt3.LogicalChannels)
                        {
                            formatData.BeginArrayItem(tagStart);
                            formatData.AddField("RadioBearerConfigurationIndex", LogicalChannels.RadioBearerConfigurationIndex);
                            {
                                String tagValMsg = String.Empty;
                                tagValMsg = String.Format("{0}", Qualcomm.Tables.LteRlcModeTable.Lookup(LogicalChannels.LogicalChannelMode));
                                formatData.AddField("LogicalChannelMode", tagValMsg);
                            }
                            formatData.AddField("NumberOfRlcReestablishmentsSinceRadioBearerActivation", LogicalChannels.NumberOfRlcReestablishmentsSinceRadioBearerActivation);
                            formatData.AddField("NumberOfRlcDataPdusReceived", LogicalChannels.NumberOfRlcDataPdusReceived);
                            formatData.AddField("TotalRlcDataPdusInBytesReceived", LogicalChannels.TotalRlcDataPdusInBytesReceived);
                            formatData.AddField("NumberOfRlcStatusPdusReceivedAndForwardedToUplink", LogicalChannels.NumberOfRlcStatusPdusReceivedAndForwardedToUplink);
                            formatData.AddField("NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink", LogicalChannels.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink);
                            formatData.AddField("NumberOfInvalidRlcPduReceived", LogicalChannels.NumberOfInvalidRlcPduReceived);
                            formatData.AddField("NumberOfInvalidPduInBytesReceived", LogicalChannels.NumberOfInvalidPduInBytesReceived);
                            formatData.AddField("NumberOfRetransmittedPdusFromReceiverPerspective", LogicalChannels.NumberOfRetransmittedPdusFromReceiverPerspective);
                            formatData.AddField("NumberOfRetransmittedPdusInBytesFromReceiverPerspective", LogicalChannels.NumberOfRetransmittedPdusInBytesFromReceiverPerspective);
                            formatData.AddField("NumberOfCompleteDuplicateRlcPdusReceived", LogicalChannels.NumberOfCompleteDuplicateRlcPdusReceived);
                            formatData.AddField("NumberOfCompleteDuplicateBytesReceived", LogicalChannels.NumberOfCompleteDuplicateBytesReceived);
                            formatData.AddField("NumberOfPdusDroppedExcludingDup", LogicalChannels.NumberOfPdusDroppedExcludingDup);
                            formatData.AddField("NumberOfBytesDroppedExcludingDup", LogicalChannels.NumberOfBytesDroppedExcludingDup);
                            if (LogicalChannels.OptionalNumberOfPdusDroppedDueToFlowControl != null)
                            {
                                formatData.AddField("OptionalNumberOfPdusDroppedDueToFlowControl", LogicalChannels.OptionalNumberOfPdusDroppedDueToFlowControl);
                                formatData.AddField("OptionalNumberOfBytesDroppedDueToFlowControl", LogicalChannels.OptionalNumberOfBytesDroppedDueToFlowControl);
                            }
                            formatData.AddField("NumberOfRlcSdusReassembled", LogicalChannels.NumberOfRlcSdusReassembled);
                            formatData.AddField("NumberOfBytesReassembled", LogicalChannels.NumberOfBytesReassembled);
                            formatData.AddField("NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment", LogicalChannels.NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment);
                            formatData.AddField("NumberOfControlPdusSent", LogicalChannels.NumberOfControlPdusSent);
                            formatData.AddField("NumberOfCompleteRlcPduNacksSent", LogicalChannels.NumberOfCompleteRlcPduNacksSent);
                            formatData.AddField("NumberOfRlcSegmentsNackSent", LogicalChannels.NumberOfRlcSegmentsNackSent);
                            formatData.AddField("NumberOfTimesT_ReorderingTimerExpired", LogicalChannels.NumberOfTimesT_ReorderingTimerExpired);
                            formatData.AddField("NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment", LogicalChannels.RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective", LogicalChannels.NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective);
                            formatData.AddField("NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective", LogicalChannels.NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective);
                            formatData.AddField("NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup", LogicalChannels.NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup);
                            formatData.AddField("NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup", LogicalChannels.NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup);
                            if (LogicalChannels.OptionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment != null)
                            {
                                formatData.AddField("OptionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment", LogicalChannels.OptionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment);
                                formatData.AddField("OptionalNumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment", LogicalChannels.OptionalNumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment);
                            }
                            formatData.AddField("NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment", LogicalChannels.NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment", LogicalChannels.NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfControlPdusSentSinceTheLastRlcReestablishment", LogicalChannels.NumberOfControlPdusSentSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment", LogicalChannels.NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment", LogicalChannels.NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if (ie.OptionalVer3 != null)
            {
                {
                    String tagStart = String.Empty;
                    if (ie.OptionalVer3.LogicalChannels != null)
                    {
                        formatData.BeginArray("LogicalChannels", String.Empty);
                        foreach (var LogicalChannels in ie.OptionalVer3.LogicalChannels)
                        {
                            formatData.BeginArrayItem(tagStart);
                            formatData.AddField("RadioBearerConfigurationIndex", LogicalChannels.RadioBearerConfigurationIndex);
                            {
                                String tagValMsg = String.Empty;
                                tagValMsg = String.Format("{0}", Qualcomm.Tables.LteRlcModeTable.Lookup(LogicalChannels.LogicalChannelMode));
                                formatData.AddField("LogicalChannelMode", tagValMsg);
                            }
                            formatData.AddField("NumberOfRlcReestablishmentsSinceRadioBearerActivation", LogicalChannels.NumberOfRlcReestablishmentsSinceRadioBearerActivation);
                            formatData.AddField("NumberOfRlcDataPdusReceived", LogicalChannels.NumberOfRlcDataPdusReceived);
                            formatData.AddField("TotalRlcDataPdusInBytesReceived", LogicalChannels.TotalRlcDataPdusInBytesReceived);
                            formatData.AddField("NumberOfRlcStatusPdusReceivedAndForwardedToUplink", LogicalChannels.NumberOfRlcStatusPdusReceivedAndForwardedToUplink);
                            formatData.AddField("NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink", LogicalChannels.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink);
                            formatData.AddField("NumberOfInvalidRlcPduReceived", LogicalChannels.NumberOfInvalidRlcPduReceived);
                            formatData.AddField("NumberOfInvalidPduInBytesReceived", LogicalChannels.NumberOfInvalidPduInBytesReceived);
                            formatData.AddField("NumberOfRetransmittedPdusFromReceiverPerspective", LogicalChannels.NumberOfRetransmittedPdusFromReceiverPerspective);
                            formatData.AddField("NumberOfRetransmittedPdusInBytesFromReceiverPerspective", LogicalChannels.NumberOfRetransmittedPdusInBytesFromReceiverPerspective);
                            formatData.AddField("NumberOfCompleteDuplicateRlcPdusReceived", LogicalChannels.NumberOfCompleteDuplicateRlcPdusReceived);
                            formatData.AddField("NumberOfCompleteDuplicateBytesReceived", LogicalChannels.NumberOfCompleteDuplicateBytesReceived);
                            formatData.AddField("NumberOfPdusDroppedExcludingDup", LogicalChannels.NumberOfPdusDroppedExcludingDup);
                            formatData.AddField("NumberOfBytesDroppedExcludingDup", LogicalChannels.NumberOfBytesDroppedExcludingDup);
                            formatData.AddField("NumberOfPdusDroppedDueToFlowControl", LogicalChannels.NumberOfPdusDroppedDueToFlowControl);
                            formatData.AddField("NumberOfBytesDroppedDueToFlowControl", LogicalChannels.NumberOfBytesDroppedDueToFlowControl);
                            formatData.AddField("NumberOfRlcSdusReassembled", LogicalChannels.NumberOfRlcSdusReassembled);
                            formatData.AddField("NumberOfBytesReassembled", LogicalChannels.NumberOfBytesReassembled);
                            formatData.AddField("NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment", LogicalChannels.NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment);
                            formatData.AddField("NumberOfControlPdusSent", LogicalChannels.NumberOfControlPdusSent);
                            formatData.AddField("NumberOfCompleteRlcPduNacksSent", LogicalChannels.NumberOfCompleteRlcPduNacksSent);
                            formatData.AddField("NumberOfRlcSegmentsNackSent", LogicalChannels.NumberOfRlcSegmentsNackSent);
                            formatData.AddField("NumberOfTimesT_ReorderingTimerExpired", LogicalChannels.NumberOfTimesT_ReorderingTimerExpired);
                            formatData.AddField("NumberOfTimesT_ReorderingStarted", LogicalChannels.NumberOfTimesT_ReorderingStarted);
                            formatData.AddField("NumberOfMissedUmPdus", LogicalChannels.NumberOfMissedUmPdus);
                            formatData.AddField("NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment", LogicalChannels.RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective", LogicalChannels.NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective);
                            formatData.AddField("NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective", LogicalChannels.NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective);
                            formatData.AddField("NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup", LogicalChannels.NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup);
                            formatData.AddField("NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup", LogicalChannels.NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup);
                            formatData.AddField("NumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment", LogicalChannels.NumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment", LogicalChannels.NumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment", LogicalChannels.NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment", LogicalChannels.NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfControlPdusSentSinceTheLastRlcReestablishment", LogicalChannels.NumberOfControlPdusSentSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment", LogicalChannels.NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment", LogicalChannels.NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment", LogicalChannels.NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfTimesT_ReorderingTimerStartedSinceTheLastRlcReestablishment", LogicalChannels.NumberOfTimesT_ReorderingTimerStartedSinceTheLastRlcReestablishment);
                            formatData.AddField("NumberOfUmPdusMissedDlSinceTheLastRlcReestablishment", LogicalChannels.NumberOfUmPdusMissedDlSinceTheLastRlcReestablishment);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlStatisticsSubpacket ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlStatisticsSubpacket ie)
        {
            return "IE_LTE_RLC_DL_STATISTICS_SUBPACKET";
        }
    }
}
