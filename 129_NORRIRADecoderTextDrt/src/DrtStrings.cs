// The resource texts that the DRT formatters read and that stood nowhere (the part's string resources, whose files are
// not in the source), written from their callers: a label is its resource name in words, a value text shows the value
// and its table text, a number format gives one decimal place. Guesses all.
namespace NORRIRA.Decoder.Text.Drt
{
    internal static class MessagesStrings
    {
        internal const string AbsoluteDelayMeasurementEnabled = "Absolute Delay Measurement Enabled";
        internal const string BurstProfileIeDetails = "Burst Profile Ie Details";
        internal const string CID = "CID";
        internal const string DelaySpreadMeasurementEnabled = "Delay Spread Measurement Enabled";
        internal const string Diuc = "Diuc";
        internal const string DlMapDataPower = "Dl Map Data Power";
        internal const string DlMapHoAnchorActiveSectorData = "Dl Map Ho Anchor Active Sector Data";
        internal const string DlMapHoCidData = "Dl Map Ho Cid Data";
        internal const string DlMapPilotCinrMeasurementEnable = "Dl Map Pilot Cinr Measurement Enable";
        internal const string DlMapPilotPower = "Dl Map Pilot Power";
        internal const string DlMapPilotPowerEnable = "Dl Map Pilot Power Enable";
        internal const string DlMapPowerMeasurementEnabled = "Dl Map Power Measurement Enabled";
        internal const string DrtsMeasurementConfig = "Drts Measurement Config";
        internal const string Duration = "Duration";
        internal const string EnableAgc = "Enable Agc";
        internal const string EnableCfo = "Enable Cfo";
        internal const string EnablePreambleCinr = "Enable Preamble Cinr";
        internal const string EnablePreamblePower = "Enable Preamble Power";
        internal const string EnableRobustScan = "Enable Robust Scan";
        internal const string EnableStatisticalInformation = "Enable Statistical Information";
        internal const string Extended2Diuc = "Extended2 Diuc";
        internal const string ExtendedUiuc = "Extended Uiuc";
        internal const string Fec = "Fec";
        internal const string FecIndication = "Fec Indication";
        internal const string HoAnchorActiveIeDetails = "Ho Anchor Active Ie Details";
        internal const string HoCidTransMapIeDetails = "Ho Cid Trans Map Ie Details";
        internal const string Length = "Length";
        internal const string NumberOfActiveSectors = "Number Of Active Sectors";
        internal const string NumberOfCidTransactions = "Number Of Cid Transactions";
        internal const string NumberOfMeasurementRecords = "Number Of Measurement Records";
        internal const string NumberOfSamplesForPreamblePwrStat = "Number Of Samples For Preamble Pwr Stat";
        internal const string OfdmaSymbolOffset = "Ofdma Symbol Offset";
        internal const string PreambleIndexCfoMeasurementEnabled = "Preamble Index Cfo Measurement Enabled";
        internal const string PreambleIndexCinrMeasurementEnabled = "Preamble Index Cinr Measurement Enabled";
        internal const string PreambleIndexPowerMeasurementEnabled = "Preamble Index Power Measurement Enabled";
        internal const string PreambleMeanRssi = "Preamble Mean Rssi";
        internal const string PreambleMeasurementRecord = "Preamble Measurement Record";
        internal const string PreambleRssiMean = "Preamble Rssi Mean";
        internal const string PreambleRssiStdDeviation = "Preamble Rssi Std Deviation";
        internal const string RangingDataRatio = "Ranging Data Ratio";
        internal const string RangingDataRatioIndication = "Ranging Data Ratio Indication";
        internal const string SamplesTaken = "Samples Taken";
        internal const string Segment = "Segment";
        internal const string Segment0PilotPower = "Segment0 Pilot Power";
        internal const string Segment1PilotPower = "Segment1 Pilot Power";
        internal const string Segment2PilotPower = "Segment2 Pilot Power";
        internal const string SlotOffset = "Slot Offset";
        internal const string SubchannelOffset = "Subchannel Offset";
        internal const string UcdChanData = "Ucd Chan Data";
        internal const string UcdUlBurstProfileDetails = "Ucd Ul Burst Profile Details";
        internal const string Uiuc = "Uiuc";
        internal const string UiucOtherBs = "Uiuc Other Bs";
        internal const string UlPermBase = "Ul Perm Base";
        internal const string UplinkBurstCriticalParamsOtherBs = "Uplink Burst Critical Params Other Bs";
        internal const string UseN3ForCinrMeasurement = "Use N3 For Cinr Measurement";
        internal const string WimaxMeasurementData = "Wimax Measurement Data";
        internal const string WimaxMeasurementEnableParam = "Wimax Measurement Enable Param";
    }

    internal static class RuntimeMessagesStrings
    {
        internal const string AbsoluteDelayMeasurementEnabledVlaue = "{0} ({1})";
        internal const string DelaySpreadMeasurementEnabledValue = "{0} ({1})";
        internal const string DlMapPilotCinrMeasurementEnabled = "{0} ({1})";
        internal const string DlMapPilotPowerEnableValue = "{0} ({1})";
        internal const string DlMapPowerMeasurementEnabledValue = "{0} ({1})";
        internal const string EnableAgcValue = "{0} ({1})";
        internal const string EnableCfoValue = "{0} ({1})";
        internal const string EnablePreamblCinrValue = "{0} ({1})";
        internal const string EnablePreamblePwrValue = "{0} ({1})";
        internal const string EnableRobustScanValue = "{0} ({1})";
        internal const string EnableStatisticalInfoValue = "{0} ({1})";
        internal const string MacFloatOneDecimalplace = "{0:0.0}";
        internal const string PreambleIndexCfoMeasurementEnabledValue = "{0} ({1})";
        internal const string PreambleIndexCinrMeasurementEnabledValue = "{0} ({1})";
        internal const string PreambleIndexPowerMeasurementEnabledValue = "{0} ({1})";
        internal const string UseN3ForCinrMeasurementValue = "{0} ({1})";
    }

    internal static class Labels
    {
        internal const string ArrayItem = "[{0}]";
        internal const string GPS_Status = "{0} ({1})";
        internal const string IeDlMapAasDlIe_Diuc = "Diuc";
        internal const string IeDlMapAasDlIe_DiversitySupported = "Diversity Supported";
        internal const string IeDlMapAasDlIe_DlPermBase = "Dl Perm Base";
        internal const string IeDlMapAasDlIe_DlPreambleConfig = "Dl Preamble Config";
        internal const string IeDlMapAasDlIe_ExtendedDiuc = "Extended Diuc";
        internal const string IeDlMapAasDlIe_Length = "Length";
        internal const string IeDlMapAasDlIe_Name = "Dl Map Aas Dl Ie";
        internal const string IeDlMapAasDlIe_OfdmaSymbolOffset = "Ofdma Symbol Offset";
        internal const string IeDlMapAasDlIe_PrbsId = "Prbs Id";
        internal const string IeDlMapAasDlIe_TimeShiftedPreamble = "Time Shifted Preamble";
        internal const string IeDlMapClMimoDlEnhancedIe_Diuc = "Diuc";
        internal const string IeDlMapClMimoDlEnhancedIe_DlMapRegionDataClMimoList = "Dl Map Region Data Cl Mimo List";
        internal const string IeDlMapClMimoDlEnhancedIe_Extended2Diuc = "Extended2 Diuc";
        internal const string IeDlMapClMimoDlEnhancedIe_Length = "Length";
        internal const string IeDlMapClMimoDlEnhancedIe_Name = "Dl Map Cl Mimo Dl Enhanced Ie";
        internal const string IeDlMapClMimoDlEnhancedIe_NumRegion = "Num Region";
        internal const string IeDlMapClMimoDlEnhancedIe_numberOfDlMapRegionDataClMimo = "Number Of Dl Map Region Data Cl Mimo";
        internal const string IeDlMapHarqAckIe_Bitmap8TypeList = "Bitmap8 Type List";
        internal const string IeDlMapHarqAckIe_Diuc = "Diuc";
        internal const string IeDlMapHarqAckIe_Extended2Diuc = "Extended2 Diuc";
        internal const string IeDlMapHarqAckIe_Length = "Length";
        internal const string IeDlMapHarqAckIe_Name = "Dl Map Harq Ack Ie";
        internal const string IeDlMapHarqAckIe_numberOfBitmap8Type = "Number Of Bitmap8 Type";
        internal const string IeDlMapMimoDlBasicIe_Diuc = "Diuc";
        internal const string IeDlMapMimoDlBasicIe_DlMapRegionDataBasicList = "Dl Map Region Data Basic List";
        internal const string IeDlMapMimoDlBasicIe_ExtendedDiuc = "Extended Diuc";
        internal const string IeDlMapMimoDlBasicIe_Length = "Length";
        internal const string IeDlMapMimoDlBasicIe_Name = "Dl Map Mimo Dl Basic Ie";
        internal const string IeDlMapMimoDlBasicIe_NumRegion = "Num Region";
        internal const string IeDlMapMimoDlBasicIe_numberOfRegionDataBasic = "Number Of Region Data Basic";
        internal const string IePreambleIndexVector_Name = "Preamble Index Vector";
        internal const string IePreambleIndexVector_PreambleIndexes = "Preamble Indexes";
        internal const string IePreambleIndexVector_nrPI = "Nr PI";
        internal const string IeSampling_Name = "Sampling";
        internal const string IeSampling_na = "Na";
        internal const string IeUlMapCqichEnhancedAllocIe_BandAmcPrecoding = "Band Amc Precoding";
        internal const string IeUlMapCqichEnhancedAllocIe_Cid = "Cid";
        internal const string IeUlMapCqichEnhancedAllocIe_CqichDataList = "Cqich Data List";
        internal const string IeUlMapCqichEnhancedAllocIe_CqichId = "Cqich Id";
        internal const string IeUlMapCqichEnhancedAllocIe_CqichNum = "Cqich Num";
        internal const string IeUlMapCqichEnhancedAllocIe_Duration = "Duration";
        internal const string IeUlMapCqichEnhancedAllocIe_ExtendedUiuc = "Extended Uiuc";
        internal const string IeUlMapCqichEnhancedAllocIe_FrameOffset = "Frame Offset";
        internal const string IeUlMapCqichEnhancedAllocIe_Length = "Length";
        internal const string IeUlMapCqichEnhancedAllocIe_Name = "Ul Map Cqich Enhanced Alloc Ie";
        internal const string IeUlMapCqichEnhancedAllocIe_NrPrecodersFeedback = "Nr Precoders Feedback";
        internal const string IeUlMapCqichEnhancedAllocIe_Period = "Period";
        internal const string IeUlMapCqichEnhancedAllocIe_Uiuc = "Uiuc";
        internal const string IeUlMapCqichEnhancedAllocIe_numberOfCqichData = "Number Of Cqich Data";
        internal const string IeUlMapFeedbackPollingIe_AllocationDataList = "Allocation Data List";
        internal const string IeUlMapFeedbackPollingIe_Cid = "Cid";
        internal const string IeUlMapFeedbackPollingIe_DedicatedAllocInc = "Dedicated Alloc Inc";
        internal const string IeUlMapFeedbackPollingIe_Extended2Uiuc = "Extended2 Uiuc";
        internal const string IeUlMapFeedbackPollingIe_Length = "Length";
        internal const string IeUlMapFeedbackPollingIe_Name = "Ul Map Feedback Polling Ie";
        internal const string IeUlMapFeedbackPollingIe_NumAllocations = "Num Allocations";
        internal const string IeUlMapFeedbackPollingIe_Uiuc = "Uiuc";
        internal const string IeUlMapFeedbackPollingIe_numberOfAllocationData = "Number Of Allocation Data";
        internal const string IeUlMapHarqAckchRegionIe_Cid = "Cid";
        internal const string IeUlMapHarqAckchRegionIe_Extended2Uiuc = "Extended2 Uiuc";
        internal const string IeUlMapHarqAckchRegionIe_Length = "Length";
        internal const string IeUlMapHarqAckchRegionIe_Name = "Ul Map Harq Ackch Region Ie";
        internal const string IeUlMapHarqAckchRegionIe_NumOfdmaSymbols = "Num Ofdma Symbols";
        internal const string IeUlMapHarqAckchRegionIe_NumSubchannels = "Num Subchannels";
        internal const string IeUlMapHarqAckchRegionIe_OfdmaSymbolOffset = "Ofdma Symbol Offset";
        internal const string IeUlMapHarqAckchRegionIe_SubchannelOffset = "Subchannel Offset";
        internal const string IeUlMapHarqAckchRegionIe_Uiuc = "Uiuc";
        internal const string IeWimaxMeasurementDataRec_v2_Channel = "Channel";
        internal const string IeWimaxMeasurementDataRec_v2_Name = "Wimax Measurement Data Rec";
        internal const string IeWimaxMeasurementDataRec_v2_Status = "Status";
        internal const string IeWimaxMeasurementDataRec_v2_Timestamp = "Timestamp";
    }

    /// <summary>The format of a value shown as it is.</summary>
    internal sealed class TempPropertyListAccess
    {
        internal static readonly TempPropertyListAccess Instance = new TempPropertyListAccess();

        internal PropertyList Properties { get; } = new PropertyList();

        internal sealed class PropertyList
        {
            public string _0 => "{0}";
        }
    }
}
