using System.Linq; 
using System.Text; 
 
namespace NORRIRA.Decoder.Text.Qualcomm 
{ 
    using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.Decoder.Messages.Qualcomm; 
    using NORRIRA.Decoder.Text.Internal; 
    using XMLStrings = NORRIRA.Decoder.Text.Qualcomm.DecoderStrings; 
 
    #region IeNewPowerCtrlSamples
    // Description: 'Power ctrl samples array used for sending new power ctrl'

    /// <summary>Serialization class for IeNewPowerCtrlSamples</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewPowerCtrlSamples
    {
        /// <summary>Format the IE</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNewPowerCtrlSamples ie, FormatData formatData, TextDecoderContext context) 
        { 
            formatData.AddField(XMLStrings.idNumSample, ie.NumSample); 
 
            string Sample_ArrayElementName = string.Empty; 
            if (ie.Sample_Array != null) 
            { 
                formatData.BeginArray(XMLStrings.idSample_ArrayElement, Sample_ArrayElementName); 
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeNewPowerCtrlSamples.Sample_ArrayElement Sample_Array in ie.Sample_Array) 
                { 
                    formatData.BeginArrayItem(Sample_ArrayElementName); 
                    formatData.AddField(XMLStrings.idReserved1, Sample_Array.Reserved1); 
                    formatData.AddField(XMLStrings.idReserved2, Sample_Array.Reserved2); 
                    formatData.AddField(XMLStrings.idReserved3, Sample_Array.Reserved3); 
                    formatData.AddField(XMLStrings.idReserved4, Sample_Array.Reserved4); 
                    formatData.AddField(XMLStrings.idReserved5, Sample_Array.Reserved5); 
                    formatData.AddField(XMLStrings.idSlotFmt, Sample_Array.SlotFmt); 
 
                    StringBuilder sliceInfo_DlTpcHist = new StringBuilder(); 
                    if (Sample_Array.DlTpcHist != null) 
                    { 
                        foreach (byte DlTpcHistValue in Sample_Array.DlTpcHist) 
                        { 
                            sliceInfo_DlTpcHist.Append(string.Format("{0} ", DlTpcHistValue)); 
                        } 
                    } 
 
                    string DlTpcHist = sliceInfo_DlTpcHist.ToString(); 
                    if (Sample_Array.DlTpcHist != null) 
                    { 
                        formatData.BeginArray(XMLStrings.idSliceInfo_DlTpcHist, DlTpcHist); 
                        formatData.EndArray(); 
                    } 
 
                    formatData.AddField(XMLStrings.idTxGainAdj, Sample_Array.TxGainAdj); 
 
                    StringBuilder sliceInfo_UlTpcHist = new StringBuilder(); 
                    if (Sample_Array.UlTpcHist != null) 
                    { 
                        foreach (byte UlTpcHistValue in Sample_Array.UlTpcHist) 
                        { 
                            sliceInfo_UlTpcHist.Append(string.Format("{0} ", UlTpcHistValue)); 
                        } 
                    } 
 
                    string UlTpcHist = sliceInfo_UlTpcHist.ToString(); 
                    if (Sample_Array.UlTpcHist != null) 
                    { 
                        formatData.BeginArray(XMLStrings.idSliceInfo_UlTpcHist, UlTpcHist); 
                        formatData.EndArray(); 
                    } 
                    formatData.EndArrayItem(); 
                } 
 
                formatData.EndArray(); 
            }             
        } 
        
        /// <summary>Get info from the IE to be displayed</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNewPowerCtrlSamples ie) 
        { 
            return string.Empty; 
        } 
 
        /// <summary>Get name of the IE</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNewPowerCtrlSamples ie) 
        { 
            return XMLStrings.idNewPowerCtrlSamplesElem; 
        } 
    }
    #endregion
} 
