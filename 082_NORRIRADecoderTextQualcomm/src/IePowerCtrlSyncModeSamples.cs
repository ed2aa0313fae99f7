using System.Linq; 
using System.Text; 
using NORRIRA.Decoder.Text.Qualcomm.Tables; 
 
namespace NORRIRA.Decoder.Text.Qualcomm 
{ 
    using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.Decoder.Messages.Qualcomm; 
    using NORRIRA.Decoder.Text.Internal; 
    using XMLStrings = NORRIRA.Decoder.Text.Qualcomm.DecoderStrings; 
 
    #region IePowerCtrlSyncModeSamples
    // Description: 'Power ctrl samples array used for sending old power ctrl'

    /// <summary>Serialization class for IePowerCtrlSyncModeSamples</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerCtrlSyncModeSamples
    {
        /// <summary>Format the IE</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlSyncModeSamples ie, FormatData formatData, TextDecoderContext context) 
        { 
            formatData.AddField(XMLStrings.idWtNtIo, ie.WtNtIo); 
            formatData.AddField(XMLStrings.idWtTrafficAmp, ie.WtTrafficAmp); 
            formatData.AddField(XMLStrings.idOuterloopSetPt, ie.OuterloopSetPt); 
 
            formatData.AddField(XMLStrings.idDlTpcHist, string.Format("{0:X}{1:X}{2:X}{3:X}{4:X}{5:X}{6:X}{7:X}{8:X}{9:X}{10:X}{11:X}{12:X}{13:X}{14:X}{15:X} ({0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15})", 
                ie.DlTpcHist_bit15, ie.DlTpcHist_bit14, ie.DlTpcHist_bit13, ie.DlTpcHist_bit12, ie.DlTpcHist_bit11, ie.DlTpcHist_bit10, ie.DlTpcHist_bit09, ie.DlTpcHist_bit08, ie.DlTpcHist_bit07, ie.DlTpcHist_bit06, ie.DlTpcHist_bit05, ie.DlTpcHist_bit04, ie.DlTpcHist_bit03, ie.DlTpcHist_bit02, ie.DlTpcHist_bit01, ie.DlTpcHist_bit15 + ie.DlTpcHist_bit14 + ie.DlTpcHist_bit13 + ie.DlTpcHist_bit12 + ie.DlTpcHist_bit11 + ie.DlTpcHist_bit10 + ie.DlTpcHist_bit09 + ie.DlTpcHist_bit08 + ie.DlTpcHist_bit07 + ie.DlTpcHist_bit06 + ie.DlTpcHist_bit05 + ie.DlTpcHist_bit04 + ie.DlTpcHist_bit03 + ie.DlTpcHist_bit02 + ie.DlTpcHist_bit01)); 
            formatData.AddField(XMLStrings.idWindupMode, ie.WindupMode); 
            formatData.AddField(XMLStrings.idTxAgcAccu, string.Format("{0} ({1:F2})", ie.TxAgcAccu, ie.TxAgcAccu / 12.0)); 
            formatData.AddField(XMLStrings.idUlTpcHist, string.Format("{0:X}{1:X}{2:X}{3:X}{4:X}{5:X}{6:X}{7:X}{8:X}{9:X}{10:X}{11:X}{12:X}{13:X}{14:X}{15:X} ({0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15})", 
                ie.UlTpcHist_bit15, ie.UlTpcHist_bit14, ie.UlTpcHist_bit13, ie.UlTpcHist_bit12, ie.UlTpcHist_bit11, ie.UlTpcHist_bit10, ie.UlTpcHist_bit09, ie.UlTpcHist_bit08, ie.UlTpcHist_bit07, ie.UlTpcHist_bit06, ie.UlTpcHist_bit05, ie.UlTpcHist_bit04, ie.UlTpcHist_bit03, ie.UlTpcHist_bit02, ie.UlTpcHist_bit01, ie.UlTpcHist_bit15 + ie.UlTpcHist_bit14 + ie.UlTpcHist_bit13 + ie.UlTpcHist_bit12 + ie.UlTpcHist_bit11 + ie.UlTpcHist_bit10 + ie.UlTpcHist_bit09 + ie.UlTpcHist_bit08 + ie.UlTpcHist_bit07 + ie.UlTpcHist_bit06 + ie.UlTpcHist_bit05 + ie.UlTpcHist_bit04 + ie.UlTpcHist_bit03 + ie.UlTpcHist_bit02 + ie.UlTpcHist_bit01)); 
            formatData.AddField(XMLStrings.idTxRateAdjIn, ie.TxRateAdjIn); 
 
            formatData.AddField(XMLStrings.idTpcDecisionValid_MSB_FrameType, string.Format("{0} ({1})", ie.TpcDecisionValid_bit16, Tables.TpcDecisionValid_MSB_FrameTypeTable.Lookup(ie.TpcDecisionValid_bit16))); 
            formatData.AddField(XMLStrings.idTpcDecisionValid, string.Format("{0:X}{1:X}{2:X}{3:X}{4:X}{5:X}{6:X}{7:X}{8:X}{9:X}{10:X}{11:X}{12:X}{13:X}{14:X}", 
                ie.TpcDecisionValid_bit15, ie.TpcDecisionValid_bit14, ie.TpcDecisionValid_bit13, ie.TpcDecisionValid_bit12, ie.TpcDecisionValid_bit11, ie.TpcDecisionValid_bit10, ie.TpcDecisionValid_bit09, ie.TpcDecisionValid_bit08, ie.TpcDecisionValid_bit07, ie.TpcDecisionValid_bit06, ie.TpcDecisionValid_bit05, ie.TpcDecisionValid_bit04, ie.TpcDecisionValid_bit03, ie.TpcDecisionValid_bit02, ie.TpcDecisionValid_bit01)); 
            if (ie.OptionalScVersion6 != null) 
            { 
                formatData.AddField(XMLStrings.iRtpcDecisionValid, ie.OptionalScVersion6.RtpcDecisionValid); 
            } 
 
            formatData.AddField(XMLStrings.idNumRejectTpc01, ie.NumRejectTpc01); 
            formatData.AddField(XMLStrings.idNumRejectTpc23, ie.NumRejectTpc23); 
            formatData.AddField(XMLStrings.idNumRejectTpc45, ie.NumRejectTpc45); 
            formatData.AddField(XMLStrings.idNumTrblkRecvd, ie.NumTrblkRecvd); 
            formatData.AddField(XMLStrings.idNumTrblkErr, ie.NumTrblkErr); 
            formatData.AddField(XMLStrings.idAvgDpchEng, ie.AvgDpchEng); 
            if (ie.OptionalScVersion6_2 != null) 
            { 
                formatData.AddField(XMLStrings.idFwIntPcBmsk, ie.OptionalScVersion6_2.FwIntPcBmsk); 
            } 
 
            formatData.AddField(XMLStrings.idSfmtInsyncOsyncPa, ie.SfmtInsyncOsyncPa); 
            formatData.AddField(XMLStrings.idFdpchActiveSlots, ie.FdpchActiveSlots); 
            if (ie.OptionalVersion6_3 != null) 
            { 
                formatData.AddField(XMLStrings.ifdpchActiveSlotsHstpcmMode, ie.OptionalVersion6_3.FdpchActiveSlotsHstpcmMode); 
            } 
        } 
        
        /// <summary>Get info from the IE to be displayed</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlSyncModeSamples ie) 
        { 
            return string.Empty; 
        } 
 
        /// <summary>Get name of the IE</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlSyncModeSamples ie) 
        { 
            return XMLStrings.idOldPowerCtrlSyncModeSamplesElem; 
        } 
    }
    #endregion
} 
