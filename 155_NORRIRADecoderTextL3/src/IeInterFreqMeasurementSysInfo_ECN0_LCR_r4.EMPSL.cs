#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqMeasurementSysInfo_ECN0_LCR_r4
    {

        /// <summary>
        /// FormatIE for Information Element InterFreqMeasurementSysInfo_ECN0_LCR_r4
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalinterFreqCellInfoSI_List != null) 
            {
                formatData.BeginIE("interFreqCellInfoSI-List", NORRIRA.Decoder.Text.L3.IeInterFreqCellInfoSI_List_ECN0_LCR.GetValueText(ie.OptionalinterFreqCellInfoSI_List));
                NORRIRA.Decoder.Text.L3.IeInterFreqCellInfoSI_List_ECN0_LCR.FormatIE(ie.OptionalinterFreqCellInfoSI_List, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element InterFreqMeasurementSysInfo_ECN0_LCR_r4
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_ECN0_LCR_r4 ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeInterFreqMeasurementSysInfo_ECN0_LCR_r4
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_ECN0_LCR_r4 ie)
        {
            return "InterFreqMeasurementSysInfo_ECN0_LCR_r4";
        }
    }
}
#pragma warning restore 219
