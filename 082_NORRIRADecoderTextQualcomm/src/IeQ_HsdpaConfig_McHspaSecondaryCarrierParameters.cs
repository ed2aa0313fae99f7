using System.Linq; 
using System.Text; 
using NORRIRA.Decoder.Text.Qualcomm.Tables; 
 
namespace NORRIRA.Decoder.Text.Qualcomm 
{ 
    using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.Decoder.Messages.Qualcomm; 
    using NORRIRA.Decoder.Text.Internal; 
    using XMLStrings = NORRIRA.Decoder.Text.Qualcomm.DecoderStrings; 
 
    #region IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters
    // Description: 'Multi-Carrier HSPA Secondary Carrier Parameters.'

    /// <summary>Serialization class for IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters
    {
        /// <summary>Format the IE</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters ie, FormatData formatData, TextDecoderContext context) 
        { 
            formatData.AddField(XMLStrings.idMultiCarrierHspaState, ie.MultiCarrierHspaState); 
            if (ie.OptionalEnabled1 != null) 
            { 
                formatData.AddField(XMLStrings.idte_SttdEnable, ie.OptionalEnabled1.SttdEnabled); 
                formatData.AddField(XMLStrings.idte_WaitOnSttdOrder, ie.OptionalEnabled1.WaitOnSttdOrder); 
            } 
 
            if (ie.OptionalEnabled2 != null) 
            { 
                formatData.AddField(XMLStrings.idte_ScramblingCode, ie.OptionalEnabled2.ScramblingCode); 
                formatData.AddField(XMLStrings.idte_Frequency, ie.OptionalEnabled2.Frequency); 
                formatData.AddField(XMLStrings.idte_CellDbIndex, ie.OptionalEnabled2.CellDbIndex); 
                formatData.AddField(XMLStrings.idte_HsInfoTableIndex, ie.OptionalEnabled2.HsInfoTableIndex); 
                formatData.AddField(XMLStrings.idte_McHsdpaMeasurementPowerOffset, ie.OptionalEnabled2.McHsdpaMeasurementPowerOffset); 
            } 
        } 
        
        /// <summary>Get info from the IE to be displayed</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters ie) 
        { 
            return string.Empty; 
        } 
 
        /// <summary>Get name of the IE</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters ie) 
        { 
            return XMLStrings.idMcHspaCfgElem; 
        } 
    }
    #endregion
} 
