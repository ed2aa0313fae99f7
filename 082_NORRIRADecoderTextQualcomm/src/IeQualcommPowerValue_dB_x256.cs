using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPowerValue_dB_x256
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 ie, FormatData formatData, TextDecoderContext context)
        {}

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 ie)
        {
            string valueStr = string.Empty;
            valueStr = string.Format("{0} dB", ie.dB_x256/256d);
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 ie)
        {
            return "TX AGC";
        }
    }
}
