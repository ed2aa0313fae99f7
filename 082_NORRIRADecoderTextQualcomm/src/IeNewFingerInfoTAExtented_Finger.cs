using System.Linq; 
using System.Text; 
 
namespace NORRIRA.Decoder.Text.Qualcomm 
{ 
    using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.Decoder.Messages.Qualcomm; 
    using NORRIRA.Decoder.Text.Internal; 
    using XMLStrings = NORRIRA.Decoder.Text.Qualcomm.DecoderStrings; 
 
    #region IeNewFingerInfoTAExtented_Finger
    // Description: 'New Finger Info Element'

    /// <summary>Serialization class for IeNewFingerInfoTAExtentedFinger</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewFingerInfoTAExtented_Finger
    {
        /// <summary>Format the IE</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNewFingerInfoTAExtented_Finger ie, FormatData formatData, TextDecoderContext context) 
        { 
            formatData.AddField(XMLStrings.idFingId, ie.FingId); 
 
            string Lock_PnFlag = string.Empty; 
 
            formatData.AddField(XMLStrings.idLockStatus, string.Format("{0} ({1})", ie.LockStatus, Tables.LockStatus_tableTable.Lookup(ie.LockStatus))); 
 
            if (ie.Fing_Tpc != 0xFF) 
            { 
                Lock_PnFlag = string.Format("{0}", ie.Fing_Tpc); 
            } 
            else 
            { 
                Lock_PnFlag = Strings.UnknownText; 
            } 
 
            formatData.AddField(XMLStrings.idFing_Tpc, Lock_PnFlag); 
 
            formatData.AddField(XMLStrings.idFingPos, ie.FingPos); 
            formatData.AddField(XMLStrings.idPath_idx, ie.Path_idx); 
 
            string ChipEnr_DivEnabled = string.Empty; 
 
            if (ie.FingChip_Div == 0x01) 
            { 
                ChipEnr_DivEnabled = Strings.OnText; 
            } 
            else if (ie.FingChip_Div == 0x00) 
            { 
                ChipEnr_DivEnabled = Strings.OffText; 
            } 
            else 
            { 
                ChipEnr_DivEnabled = Strings.UnknownText; 
            } 
 
            formatData.AddField(XMLStrings.idFingChipDivEnabled, ChipEnr_DivEnabled); 
 
            formatData.BeginIE(XMLStrings.idChipEnr, IeQualcommFingerChipEnergy_Old.GetValueText(ie.ChipEnr)); 
            IeQualcommFingerChipEnergy_Old.FormatIE(ie.ChipEnr, formatData, context); 
            formatData.EndIE(); 
            formatData.BeginIE(XMLStrings.idChipEnr_Div, IeQualcommFingerChipEnergy_Old.GetValueText(ie.ChipEnr_Div)); 
            IeQualcommFingerChipEnergy_Old.FormatIE(ie.ChipEnr_Div, formatData, context); 
            formatData.EndIE(); 
            formatData.AddField(XMLStrings.idPrimScCode_Idx, ie.PrimScCode_Idx); 
            formatData.AddField(XMLStrings.idChipChanCode, ie.ChipChanCode); 
        } 
        
        /// <summary>Get info from the IE to be displayed</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNewFingerInfoTAExtented_Finger ie) 
        { 
            return string.Empty; 
        } 
 
        /// <summary>Get name of the IE</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNewFingerInfoTAExtented_Finger ie) 
        { 
            return XMLStrings.idNewFingerInfoElement; 
        } 
    }
    #endregion
} 
