using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSVS_2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SV PRN", ie.SV_PRN);
            formatData.AddField("Search Mode", ie.SEARCH_MODE);
            formatData.AddField("Measurement Status", ie.MEAS_STATUS);
            formatData.AddField("SNR (dB)", ie.SNR_DB);
            formatData.AddField("CNO (dB)", ie.CNO_DB);
            formatData.AddField("SV Time Sub. (ms)", ie.SV_TIME_SUB_MS);
            formatData.AddField("SV Time (ms)", ie.SV_TIME_MS);
            formatData.AddField("SV Time Unc. (ms)", ie.SV_TIME_UNC_MS);
            formatData.AddField("SV Speed (m/s)", ie.SV_SPEED);
            formatData.AddField("SV Speed Unc. (m/s)", ie.SV_SPEED_UNC);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_2 ie)
        {
            return "Sensor SV State (SVS data type 2) app";
        }
    }
}
