using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCdmaCOMPeakEnergyThreshold
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCdmaCOMPeakEnergyThreshold ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCdmaCOMPeakEnergyThreshold ie)
        {
            string valueStr = string.Empty;
            valueStr = String.Format("{0} steps ({1} dB)", ie.COMPeakEnergyThresh_raw, ie.COMPeakEnergyThresh_dB_x100/100d);
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCdmaCOMPeakEnergyThreshold ie)
        {
            return "COM Peak Energy Threshold";
        }
    }
}
