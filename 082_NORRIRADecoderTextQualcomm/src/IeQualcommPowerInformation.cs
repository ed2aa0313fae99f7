using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPowerInformation
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerInformation ie,
          FormatData formatData,
          TextDecoderContext context)
        {
          formatData.AddField("ReservedBits", (object) ie.ReservedBits);
          formatData.AddField("CarrierEnabled", (object) ie.CarrierEnabled);
          formatData.AddField("RatchetMode", (object) ie.RatchetMode);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerInformation ie)
        {
            return "Power Information";
        }
    }
}
