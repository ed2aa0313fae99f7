using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSVS_1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SV PR", ie.SV_PR);
            formatData.AddField("Doppler [0]", ie.DOPPLER_0);
            formatData.AddField("Doppler [1]", ie.DOPPLER_1);
            formatData.AddField("Doppler Window", ie.DOPP_WINDOW);
            formatData.AddField("Code Phase", ie.CODE_PHASE);
            formatData.AddField("Integer Code Phase", ie.CODE_PHASE_INT);
            formatData.AddField("GPS Bit Number", ie.GPS_BIT_NUM);
            formatData.AddField("Azimuth", ie.AZIMUTH);
            formatData.AddField("Elevation", ie.ELEVATION);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSVS_1 ie)
        {
            return "Sensor SV State (SVS data type 1) app";
        }
    }
}
