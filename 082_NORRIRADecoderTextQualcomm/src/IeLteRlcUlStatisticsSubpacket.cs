namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcUlStatisticsSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlStatisticsSubpacket ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Number Of Logical Channels", @ie.NumberOfLogicalChannels);
            formatData.AddField("Number Of Rlc Ul Errors That Occurred During the Current Call", @ie.NumberOfRlcUlErrorsThatOccurredDuringTheCurrentCall);
            string arrayItemName = string.Empty;
            if (@ie.LogicalChannels != null)
            {
                formatData.BeginArray("Logical Channels", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement item_1 in ie.LogicalChannels)
                {
                    formatData.BeginArrayItem(arrayItemName);
                    formatData.AddField("Radio Bearer Configuration Index", @item_1.RadioBearerConfigurationIndex);
                    string logicalChannelModeText = string.Empty;
                    logicalChannelModeText = string.Format(@"{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.LteRlcModeTable.Lookup(@item_1.LogicalChannelMode));
                    formatData.AddField("Logical Channel Mode", @logicalChannelModeText);
                    formatData.AddField("Number of Rlc Re-establishment During this Call", @item_1.NumberOfRlcReestablishmentDuringThisCall);
                    formatData.AddField("Number of New RLC Data PDUs Transmitted", @item_1.NumberOfNewRlcDataPdusTransmitted);
                    formatData.AddField("Number of New Data PDU Bytes Transmitted (Including RLC Headers)", @item_1.NumberOfNewDataPduBytesTransmittedIncludingRlcHeaders);
                    formatData.AddField("Number of RLC SDUs Transmitted", @item_1.NumberOfRlcSdusTransmitted);
                    formatData.AddField("Number of RLC SDU Bytes Transmitted", @item_1.NumberOfRlcSduBytesTransmitted);
                    formatData.AddField("Number of RLC Control PDUs Transmitted", @item_1.NumberOfRlcControlPdusTransmitted);
                    formatData.AddField("Number of RLC Control PDU Bytes Transmitted", @item_1.NumberOfRlcControlPduBytesTransmitted);
                    formatData.AddField("Number of RLC PDUs Retransmitted", @item_1.NumberOfRlcPdusRetransmitted);
                    formatData.AddField("Number of PDU Bytes Retransmitted", @item_1.NumberOfPduBytesRetransmitted);
                    formatData.AddField("Number of Control PDUs Received", @item_1.NumberOfControlPdusReceived);
                    formatData.AddField("Number of Complete RLC PDU NACKs Received", @item_1.NumberOfCompleteRlcPduNacksReceived);
                    formatData.AddField("Number of NACKs for RLC Segments Received", @item_1.NumberOfNacksForRlcSegmentsReceived);
                    formatData.AddField("Number of Invalid Control PDU Received", @item_1.NumberOfInvalidControlPduReceived);
                    formatData.AddField("Number of RLC PDUs Transmitted With Poll Bit Set", @item_1.NumberOfRlcPdusTransmittedWithPollBitSet);
                    formatData.AddField("Number of times T_poll_retransmit Timer Expired", @item_1.NumberOfTimesT_PollRetransmitTimerExpired);
                    formatData.AddField("Number of New RLC Data PDUs Transmitted Since Last RLC Re-establishment", @item_1.NumberOfNewRlcDataPdusTransmittedSinceLastRlcReestablishment);
                    formatData.AddField("Number of New Data PDU Bytes Transmitted Since Last RLC Re-establishment", @item_1.NumberOfNewDataPduBytesTransmittedSinceLastRlcReestablishment);
                    formatData.AddField("Number of RLC SDUs Transmitted Since Last RLC Re-establishment", @item_1.NumberOfRlcSdusTransmittedSinceLastRlcReestablishment);
                    formatData.AddField("Number of RLC SDU Bytes Transmitted Since Last RLC Re-establishment", @item_1.NumberOfRlcSduBytesTransmittedSinceLastRlcReestablishment);
                    formatData.AddField("Number of RLC Control PDUs Transmitted Since Last RLC Re-establishment", @item_1.NumberOfRlcControlPdusTransmittedSinceLastRlcReestablishment);
                    formatData.AddField("Number of RLC Control PDU Bytes Transmitted Since Last RLC Re-establishment", @item_1.NumberOfRlcControlPduBytesTransmittedSinceLastRlcReestablishment);
                    formatData.AddField("Number of RLC PDUs Retransmitted Since Last RLC Re-establishment", @item_1.NumberOfRlcPdusRetransmittedSinceLastRlcReestablishment);
                    formatData.AddField("Number of PDU Bytes Retransmitted Since Last RLC Re-establishment", @item_1.NumberOfPduBytesRetransmittedSinceLastRlcReestablishment);
                    formatData.AddField("Number of Control PDUs Received Since Last RLC Re-establishment", @item_1.NumberOfControlPdusReceivedSinceLastRlcReestablishment);
                    formatData.AddField("Number of Complete RLC PDU NACKs Received Since Last RLC Re-establishment", @item_1.NumberOfCompleteRlcPduNacksReceivedSinceLastRlcReestablishment);
                    formatData.AddField("Number of NACKs dor RLC Segments Received Since Last RLC Re-establishment", @item_1.NumberOfNacksDorRlcSegmentsReceivedSinceLastRlcReestablishment);
                    formatData.AddField("Number of Invalid Control PDU Received Since Last RLC Reesbablishment", @item_1.NumberOfInvalidControlPduReceivedSinceLastRlcReesbablishment);
                    formatData.AddField("Number of RLC PDUs Transmitted With Poll Bit Set Since Last RLC Re-establishment", @item_1.NumberOfRlcPdusTransmittedWithPollBitSetSinceLastRlcReestablishment);
                    formatData.AddField("Number of times T_poll_retransmit Timer Expired Since Last RLC Re-establishment", @item_1.NumberOfTimesT_PollRetransmitTimerExpiredSinceLastRlcReestablishment);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlStatisticsSubpacket ie)
        {
            string retValue = string.Empty;
            return retValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlStatisticsSubpacket ie)
        {
            return "Lte Rlc Ul Statistics";
        }
    }
}
