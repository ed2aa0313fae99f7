using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSVS_3
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_3 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SV PRN", ie.SV_PRN);
            formatData.AddField("SV Processing Status", ie.SV_PROC);
            formatData.AddField("Delta Time (ms)", ie.DELTA_TIME_MS);
            formatData.AddField("Delta Time Uncertainty (ms)", ie.DELTA_TIME_UNC_MS);
            formatData.AddField("Delta Speed (m/s)", ie.DELTA_SPEED);
            formatData.AddField("Delta Speed Uncertainty (m/s)", ie.DELTA_SPEED_UNC);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_3 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_3 ie)
        {
            return "Sensor SV State (SVS data type 3) app";
        }
    }
}
