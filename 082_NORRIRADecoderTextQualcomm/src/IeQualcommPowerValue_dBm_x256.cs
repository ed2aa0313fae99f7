using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPowerValue_dBm_x256
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dBm_x256 ie,
          FormatData formatData,
          TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dBm_x256 ie)
        {
            string value = string.Empty;
            value = string.Format("{0}", (double) ie.dBm_x256 / 256.0);
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dBm_x256 ie)
        {
            return "Power Value";
        }
    }
}
