using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if ((object)ie.OptionalinterFreqCellInfoSI_List != null)
            {
                formatData.BeginIE("interFreqCellInfoSI-List", NORRIRA.Decoder.Text.L3.IeInterFreqCellInfoSI_List_HCS_ECN0_LCR.GetValueText(ie.OptionalinterFreqCellInfoSI_List));
                NORRIRA.Decoder.Text.L3.IeInterFreqCellInfoSI_List_HCS_ECN0_LCR.FormatIE(ie.OptionalinterFreqCellInfoSI_List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 ie)
        {
            return "InterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4";
        }
    }
}
