// Written: the field labels that the WCDMA finger, power control and HS formatters read as XMLStrings (a string table
// named NORRIRA.Decoder.Text.Qualcomm.DecoderStrings); the table stood nowhere. Each label in its plainest form from its
// name (the name without its id prefix). Guess: the texts of the original table are not known.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    internal static class DecoderStrings
    {
        internal const string iRtpcDecisionValid = "RtpcDecisionValid";
        internal const string idAvgDpchEng = "AvgDpchEng";
        internal const string idChipChanCode = "ChipChanCode";
        internal const string idChipEnr = "ChipEnr";
        internal const string idChipEnr_Div = "ChipEnr_Div";
        internal const string idDlTpcHist = "DlTpcHist";
        internal const string idFdpchActiveSlots = "FdpchActiveSlots";
        internal const string idFingChipDivEnabled = "FingChipDivEnabled";
        internal const string idFingId = "FingId";
        internal const string idFingPos = "FingPos";
        internal const string idFing_Tpc = "Fing_Tpc";
        internal const string idFwIntPcBmsk = "FwIntPcBmsk";
        internal const string idId_4 = "Id_4";
        internal const string idIeHarqProcessInfoElement = "IeHarqProcessInfoElement";
        internal const string idListSearchContentsElem = "ListSearchContentsElem";
        internal const string idLockStatus = "LockStatus";
        internal const string idMcHspaCfgElem = "McHspaCfgElem";
        internal const string idMultiCarrierHspaState = "MultiCarrierHspaState";
        internal const string idNewFingerInfoElement = "NewFingerInfoElement";
        internal const string idNewPowerCtrlSamplesElem = "NewPowerCtrlSamplesElem";
        internal const string idNumBlockErrors = "NumBlockErrors";
        internal const string idNumNewTx = "NumNewTx";
        internal const string idNumRejectTpc01 = "NumRejectTpc01";
        internal const string idNumRejectTpc23 = "NumRejectTpc23";
        internal const string idNumRejectTpc45 = "NumRejectTpc45";
        internal const string idNumRxBits = "NumRxBits";
        internal const string idNumSample = "NumSample";
        internal const string idNumTrblkErr = "NumTrblkErr";
        internal const string idNumTrblkRecvd = "NumTrblkRecvd";
        internal const string idOldPowerCtrlSyncModeSamplesElem = "OldPowerCtrlSyncModeSamplesElem";
        internal const string idOuterloopSetPt = "OuterloopSetPt";
        internal const string idPath_idx = "Path_idx";
        internal const string idPrimScCode_Idx = "PrimScCode_Idx";
        internal const string idProcID = "ProcID";
        internal const string idQ_Ciph_RxAgc = "Q_Ciph_RxAgc";
        internal const string idReserved1 = "Reserved1";
        internal const string idReserved2 = "Reserved2";
        internal const string idReserved3 = "Reserved3";
        internal const string idReserved4 = "Reserved4";
        internal const string idReserved5 = "Reserved5";
        internal const string idSample_ArrayElement = "Sample_ArrayElement";
        internal const string idSfmtInsyncOsyncPa = "SfmtInsyncOsyncPa";
        internal const string idSliceInfo_DlTpcHist = "SliceInfo_DlTpcHist";
        internal const string idSliceInfo_UlTpcHist = "SliceInfo_UlTpcHist";
        internal const string idSlotFmt = "SlotFmt";
        internal const string idTpcDecisionValid = "TpcDecisionValid";
        internal const string idTpcDecisionValid_MSB_FrameType = "TpcDecisionValid_MSB_FrameType";
        internal const string idTxAgcAccu = "TxAgcAccu";
        internal const string idTxGainAdj = "TxGainAdj";
        internal const string idTxRateAdjIn = "TxRateAdjIn";
        internal const string idUlTpcHist = "UlTpcHist";
        internal const string idWindupMode = "WindupMode";
        internal const string idWtNtIo = "WtNtIo";
        internal const string idWtTrafficAmp = "WtTrafficAmp";
        internal const string idte_CellDbIndex = "CellDbIndex";
        internal const string idte_Frequency = "Frequency";
        internal const string idte_HsInfoTableIndex = "HsInfoTableIndex";
        internal const string idte_McHsdpaMeasurementPowerOffset = "McHsdpaMeasurementPowerOffset";
        internal const string idte_ScramblingCode = "ScramblingCode";
        internal const string idte_SttdEnable = "SttdEnable";
        internal const string idte_WaitOnSttdOrder = "WaitOnSttdOrder";
        internal const string ifdpchActiveSlotsHstpcmMode = "fdpchActiveSlotsHstpcmMode";
    }
}
