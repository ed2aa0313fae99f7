using System.Linq; 
using System.Text; 
 
namespace NORRIRA.Decoder.Text.Qualcomm 
{ 
    using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.Decoder.Messages.Qualcomm; 
    using NORRIRA.Decoder.Text.Internal; 
    using XMLStrings = NORRIRA.Decoder.Text.Qualcomm.DecoderStrings; 
 
    #region IeHarqProcessInfoElement

    /// <summary>Serialization class for IeHarqProcessInfoElement</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHarqProcessInfoElement
    {
        /// <summary>Format the IE</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement ie, FormatData formatData, TextDecoderContext context) 
        { 
        formatData.AddField(XMLStrings.idProcID, ie.ProcID); 
        formatData.AddField(XMLStrings.idNumRxBits, ie.NumRxBits); 
        formatData.AddField(XMLStrings.idNumNewTx, ie.NumNewTx); 
        formatData.AddField(XMLStrings.idNumBlockErrors, ie.NumBlockErrors); 
        } 
        
        /// <summary>Get info from the IE to be displayed</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement ie) 
        { 
            return string.Empty; 
        } 
 
        /// <summary>Get name of the IE</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement ie) 
        { 
            return XMLStrings.idIeHarqProcessInfoElement; 
        } 
    }
    #endregion
} 
