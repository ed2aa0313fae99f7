using System.Collections.Generic; 
using System.Linq; 
using System.Text; 
 
namespace NORRIRA.Decoder.Text.Qualcomm 
{ 
    using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.Decoder.Messages.Qualcomm; 
    using NORRIRA.Decoder.Text.Internal; 
    using XMLStrings = NORRIRA.Decoder.Text.Qualcomm.DecoderStrings; 
 
    #region IeQualcommListSearchContents
    // Description: 'List Search Contents'

    /// <summary>Serialization class for IeQualcommListSearchContents</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommListSearchContents
    {
        /// <summary>Format the IE</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommListSearchContents ie, FormatData formatData, TextDecoderContext context) 
        { 
            if (ie.OptionalPnRxAgc != null) 
            { 
                formatData.BeginIE(XMLStrings.idQ_Ciph_RxAgc, IeQ_PnTaskArray_RxAgc.GetValueText(ie.OptionalPnRxAgc)); 
                IeQ_PnTaskArray_RxAgc.FormatIE(ie.OptionalPnRxAgc, formatData, context); 
                formatData.EndIE(); 
            } 
 
            if (ie.OptionalRxAgc != null) 
            { 
                formatData.BeginIE(XMLStrings.idQ_Ciph_RxAgc, IeQ_TaskArray_RxAgc.GetValueText(ie.OptionalRxAgc)); 
                IeQ_TaskArray_RxAgc.FormatIE(ie.OptionalRxAgc, formatData, context); 
                formatData.EndIE(); 
            } 
 
            IeAllTaskInListSearch_ver2.FormatIE(ie.AllTask, formatData, context); 
            if (ie.OptionalDIVERSITY != null) 
            { 
                formatData.AddField(XMLStrings.idId_4, ie.OptionalDIVERSITY.AntennaId); 
            } 
        } 
        
        /// <summary>Get info from the IE to be displayed</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommListSearchContents ie) 
        { 
            return string.Empty; 
        } 
 
        /// <summary>Get name of the IE</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommListSearchContents ie) 
        { 
            return XMLStrings.idListSearchContentsElem; 
        } 
    }
    #endregion
} 
